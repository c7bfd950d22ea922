namespace GalvaDex.PrintClient.LabelInterface {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LabelInterfaceSoap", Namespace="http://tempuri.org/")]
    public partial class LabelInterface : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetParcelLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLabelTypeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public LabelInterface() {
            this.Url = global::GalvaDex.PrintClient.Properties.Settings.Default.GalvaDex_PrintClient_LabelInterface_LabelInterface;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetParcelLabelCompletedEventHandler GetParcelLabelCompleted;
        
        /// <remarks/>
        public event GetLabelTypeCompletedEventHandler GetLabelTypeCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetParcelLabel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetParcelLabel(string labelType, OrderInfo[] OrderInfos) {
            object[] results = this.Invoke("GetParcelLabel", new object[] {
                        labelType,
                        OrderInfos});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetParcelLabelAsync(string labelType, OrderInfo[] OrderInfos) {
            this.GetParcelLabelAsync(labelType, OrderInfos, null);
        }
        
        /// <remarks/>
        public void GetParcelLabelAsync(string labelType, OrderInfo[] OrderInfos, object userState) {
            if ((this.GetParcelLabelOperationCompleted == null)) {
                this.GetParcelLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParcelLabelOperationCompleted);
            }
            this.InvokeAsync("GetParcelLabel", new object[] {
                        labelType,
                        OrderInfos}, this.GetParcelLabelOperationCompleted, userState);
        }
        
        private void OnGetParcelLabelOperationCompleted(object arg) {
            if ((this.GetParcelLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetParcelLabelCompleted(this, new GetParcelLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLabelType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLabelType() {
            object[] results = this.Invoke("GetLabelType", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLabelTypeAsync() {
            this.GetLabelTypeAsync(null);
        }
        
        /// <remarks/>
        public void GetLabelTypeAsync(object userState) {
            if ((this.GetLabelTypeOperationCompleted == null)) {
                this.GetLabelTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLabelTypeOperationCompleted);
            }
            this.InvokeAsync("GetLabelType", new object[0], this.GetLabelTypeOperationCompleted, userState);
        }
        
        private void OnGetLabelTypeOperationCompleted(object arg) {
            if ((this.GetLabelTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLabelTypeCompleted(this, new GetLabelTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderInfo {
        
        private string trackingNoField;
        
        /// <remarks/>
        public string TrackingNo {
            get {
                return this.trackingNoField;
            }
            set {
                this.trackingNoField = value;
            }
        }
    }
    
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
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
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
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
