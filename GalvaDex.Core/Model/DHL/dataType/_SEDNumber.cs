namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _SEDNumber {
		
		/// <remarks/>
		FTSR,
		
		/// <remarks/>
		XTN,
		
		/// <remarks/>
		SAS,
	}
}
