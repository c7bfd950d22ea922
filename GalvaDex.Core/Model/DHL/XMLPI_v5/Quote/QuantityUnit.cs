namespace GalvaDex.Model.DHL.XMLPI_v5.Quote {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dhl.com/datatypes_global")]
    public enum QuantityUnit {
        
        /// <remarks/>
        UOM,
        
        /// <remarks/>
        BOX,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2GM")]
        Item2GM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2M")]
        Item2M,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2M3")]
        Item2M3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3M3")]
        Item3M3,
        
        /// <remarks/>
        M3,
        
        /// <remarks/>
        DPR,
        
        /// <remarks/>
        DOZ,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2NO")]
        Item2NO,
        
        /// <remarks/>
        PCS,
        
        /// <remarks/>
        GM,
        
        /// <remarks/>
        GRS,
        
        /// <remarks/>
        KG,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3GM")]
        Item3GM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3L")]
        Item3L,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        NO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2KG")]
        Item2KG,
        
        /// <remarks/>
        PRS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2L")]
        Item2L,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3KG")]
        Item3KG,
        
        /// <remarks/>
        CM2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2M2")]
        Item2M2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3M2")]
        Item3M2,
        
        /// <remarks/>
        M2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4M2")]
        Item4M2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3M")]
        Item3M,
        
        /// <remarks/>
        CM,
        
        /// <remarks/>
        CONE,
        
        /// <remarks/>
        CT,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        LBS,
        
        /// <remarks/>
        RILL,
        
        /// <remarks/>
        ROLL,
        
        /// <remarks/>
        SET,
        
        /// <remarks/>
        TU,
        
        /// <remarks/>
        YDS,
    }
}
