namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _PaymentType {
		
		/// <remarks/>
		S,
		
		/// <remarks/>
		R,
		
		/// <remarks/>
		T,
	}
}
