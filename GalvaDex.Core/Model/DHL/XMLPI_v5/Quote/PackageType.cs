namespace GalvaDex.Model.DHL.XMLPI_v5.Quote {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dhl.com/datatypes_global")]
    public enum PackageType {
        
        /// <remarks/>
        BD,
        
        /// <remarks/>
        BP,
        
        /// <remarks/>
        CP,
        
        /// <remarks/>
        DC,
        
        /// <remarks/>
        DF,
        
        /// <remarks/>
        DM,
        
        /// <remarks/>
        ED,
        
        /// <remarks/>
        EE,
        
        /// <remarks/>
        FR,
        
        /// <remarks/>
        JB,
        
        /// <remarks/>
        JD,
        
        /// <remarks/>
        JJ,
        
        /// <remarks/>
        JP,
        
        /// <remarks/>
        OD,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        YP,
    }
}
