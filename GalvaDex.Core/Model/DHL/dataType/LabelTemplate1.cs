namespace GalvaDex.Model.DHL.dataType {
    /// <remarks/>
	public enum LabelTemplate1 {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("8X4_A4_PDF")]
		Item8X4_A4_PDF,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("8X4_thermal")]
		Item8X4_thermal,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("8X4_A4_TC_PDF")]
		Item8X4_A4_TC_PDF,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("6X4_thermal")]
		Item6X4_thermal,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("6X4_A4_PDF")]
		Item6X4_A4_PDF,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("8X4_CI_PDF")]
		Item8X4_CI_PDF,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("8X4_CI_thermal")]
		Item8X4_CI_thermal,
		
		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("8X4_RU_A4_PDF")]
		Item8X4_RU_A4_PDF,

		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("6X4_PDF")]
		Item6X4_PDF,

		/// <remarks/>
		[System.Xml.Serialization.XmlEnumAttribute("8X4_PDF")]
		Item8X4_PDF,
	}
}
