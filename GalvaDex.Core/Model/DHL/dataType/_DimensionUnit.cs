namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _DimensionUnit {
		
		/// <remarks/>
		I,
	}
}
