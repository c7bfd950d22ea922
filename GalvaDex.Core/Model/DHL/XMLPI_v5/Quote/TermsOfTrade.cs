namespace GalvaDex.Model.DHL.XMLPI_v5.Quote {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dhl.com/datatypes_global")]
    public enum TermsOfTrade {
        
        /// <remarks/>
        CFR,
        
        /// <remarks/>
        CIF,
        
        /// <remarks/>
        CIP,
        
        /// <remarks/>
        CPT,
        
        /// <remarks/>
        DAF,
        
        /// <remarks/>
        DAP,
        
        /// <remarks/>
        DAT,
        
        /// <remarks/>
        DDP,
        
        /// <remarks/>
        DDU,
        
        /// <remarks/>
        DEQ,
        
        /// <remarks/>
        DES,
        
        /// <remarks/>
        DVU,
        
        /// <remarks/>
        EXW,
        
        /// <remarks/>
        FAS,
        
        /// <remarks/>
        FCA,
        
        /// <remarks/>
        FOB,

        DPU,
    }
}
