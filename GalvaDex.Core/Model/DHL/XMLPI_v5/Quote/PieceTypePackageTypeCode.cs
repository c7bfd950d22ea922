namespace GalvaDex.Model.DHL.XMLPI_v5.Quote {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dhl.com/DCTRequestdatatypes")]
    public enum PieceTypePackageTypeCode {
        
        /// <remarks/>
        FLY,
        
        /// <remarks/>
        COY,
        
        /// <remarks/>
        NCY,
        
        /// <remarks/>
        PAL,
        
        /// <remarks/>
        DBL,
        
        /// <remarks/>
        BOX,
    }
}
