namespace GalvaDex.PrintClient.FedExService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FedExServiceClient : System.ServiceModel.ClientBase<IFedExService>, IFedExService {
        
        public FedExServiceClient() {
        }
        
        public FedExServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FedExServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FedExServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FedExServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.IO.Stream GetInvoice(string TrackingNumber) {
            return base.Channel.GetInvoice(TrackingNumber);
        }
        
        public System.IO.Stream GetLabel(string TrackingNumber) {
            return base.Channel.GetLabel(TrackingNumber);
        }
        
        public System.IO.Stream GetTypeLabel(string TrackingNumber, string strType) {
            return base.Channel.GetTypeLabel(TrackingNumber, strType);
        }
        
        public System.IO.Stream GetCopy(string TrackingNumber) {
            return base.Channel.GetCopy(TrackingNumber);
        }
        
        public System.IO.Stream GetTypeCopy(string TrackingNumber, string strType) {
            return base.Channel.GetTypeCopy(TrackingNumber, strType);
        }
    }
}
