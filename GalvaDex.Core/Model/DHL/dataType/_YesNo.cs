namespace GalvaDex.Model.DHL.dataType {
    /// <remarks/>
	public enum _YesNo {
		
		/// <remarks/>
		Y,
		
		/// <remarks/>
		N,
	}
}
