namespace GalvaDex.Model.DHL.dataType {
	
	/// <remarks/>
	public enum _DoorTo {
		
		/// <remarks/>
		DD,
		
		/// <remarks/>
		DA,
		
		/// <remarks/>
		AA,
		
		/// <remarks/>
		DC,
	}
}
