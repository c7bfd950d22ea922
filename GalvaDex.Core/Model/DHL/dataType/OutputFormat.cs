namespace GalvaDex.Model.DHL.dataType {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dhl.com/datatypes")]
    public enum OutputFormat {

        /// <remarks/>
        PDF,

        /// <remarks/>
        PL2,

        /// <remarks/>
        ZPL2,

        /// <remarks/>
        JPG,

        /// <remarks/>
        PNG,

        /// <remarks/>
        EPL2, //Eltron Programming Language per DHL Postal Label Specifications, v3.5, section 4

        /// <remarks/>
        EPLN, //Generic format per Network Forms Application Guide Rev 3.09, Appendix D

        /// <remarks/>
        ZPLN //Generic format per Zebra Programmer's guide
    }
}
