namespace GalvaDex.Model.DHL.XMLPI_v5.Quote {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dhl.com/datatypes_global")]
    public enum ShipmentPaymentType {
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        T,
    }
}
