namespace GalvaDex.Model.DHL.dataType {
    /// <remarks/>
	public enum _PackageType {
		
		/// <remarks/>
		EE,
		
		/// <remarks/>
		OD,
		
		/// <remarks/>
		CP,
	}
}
