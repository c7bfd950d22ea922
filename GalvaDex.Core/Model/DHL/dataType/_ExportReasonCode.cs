namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _ExportReasonCode {
		
		/// <remarks/>
		P,
		
		/// <remarks/>
		T,
		
		/// <remarks/>
		R,
	}
}
