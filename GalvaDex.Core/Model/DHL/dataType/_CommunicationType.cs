namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _CommunicationType {
		
		/// <remarks/>
		P,
		
		/// <remarks/>
		F,
	}
}
