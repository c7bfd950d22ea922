#pragma warning disable 1591

namespace GalvaDex.PrintClient.LabelInterface {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://LabelInterface/messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://LabelInterface/messages", IsNullable=false)]
    public partial class responseMessage {
        
        private string receiptField;
        
        private string responseCodeField;
        
        private string responseDataTypeField;
        
        private string responseDescriptionField;
        
        /// <remarks/>
        public string receipt {
            get {
                return this.receiptField;
            }
            set {
                this.receiptField = value;
            }
        }
        
        /// <remarks/>
        public string responseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
            }
        }
        
        /// <remarks/>
        public string responseDataType {
            get {
                return this.responseDataTypeField;
            }
            set {
                this.responseDataTypeField = value;
            }
        }
        
        /// <remarks/>
        public string responseDescription {
            get {
                return this.responseDescriptionField;
            }
            set {
                this.responseDescriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://LabelInterface/messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://LabelInterface/messages", IsNullable=false)]
    public partial class typeMessage {
        
        private string idField;
        
        private string barcodeField;
        
        private string carrierIDField;
        
        private string facilityCodeField;
        
        private string labelTypeField;
        
        private string pageCountField;
        
        private string printerNameField;
        
        private string responseCodeField;
        
        private string responseDataTypeField;
        
        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        /// <remarks/>
        public string carrierID {
            get {
                return this.carrierIDField;
            }
            set {
                this.carrierIDField = value;
            }
        }
        
        /// <remarks/>
        public string facilityCode {
            get {
                return this.facilityCodeField;
            }
            set {
                this.facilityCodeField = value;
            }
        }
        
        /// <remarks/>
        public string labelType {
            get {
                return this.labelTypeField;
            }
            set {
                this.labelTypeField = value;
            }
        }
        
        /// <remarks/>
        public string pageCount {
            get {
                return this.pageCountField;
            }
            set {
                this.pageCountField = value;
            }
        }
        
        /// <remarks/>
        public string printerName {
            get {
                return this.printerNameField;
            }
            set {
                this.printerNameField = value;
            }
        }
        
        /// <remarks/>
        public string responseCode {
            get {
                return this.responseCodeField;
            }
            set {
                this.responseCodeField = value;
            }
        }
        
        /// <remarks/>
        public string responseDataType {
            get {
                return this.responseDataTypeField;
            }
            set {
                this.responseDataTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetParcelLabelCompletedEventHandler(object sender, GetParcelLabelCompletedEventArgs e);
    
    // The event args below repeat those of InterfaceClientProxy.cs, which match its methods' string results; these
    // (typed results of an older WSDL) stay out of the build.
#if LABELINTERFACE_TYPED_RESULTS
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetParcelLabelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetParcelLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public responseMessage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((responseMessage)(this.results[0]));
            }
        }
    }
    
#endif

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetLabelTypeCompletedEventHandler(object sender, GetLabelTypeCompletedEventArgs e);
    
#if LABELINTERFACE_TYPED_RESULTS
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLabelTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLabelTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public typeMessage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((typeMessage)(this.results[0]));
            }
        }
    }
#endif
}

#pragma warning restore 1591
