namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _SEDNumberType {
		
		/// <remarks/>
		F,
		
		/// <remarks/>
		X,
		
		/// <remarks/>
		S,
	}
}
