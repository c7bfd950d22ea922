namespace GalvaDex.Model.DHL.dataType {
    /// <remarks/>
	public enum NumberOfArchiveDoc {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("1")]
		Item1,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("2")]
		Item2,
	}
}
