namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _DutyTaxPaymentType {
		
		/// <remarks/>
		S,
		
		/// <remarks/>
		R,
		
		/// <remarks/>
		T,
		
		/// <remarks/>
		O,
	}
}
