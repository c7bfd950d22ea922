namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _BillCode {
		
		/// <remarks/>
		DSA,
		
		/// <remarks/>
		DBA,
		
		/// <remarks/>
		TCA,
		
		/// <remarks/>
		IEA,
		
		/// <remarks/>
		UAN,
	}
}
