#pragma warning disable 1591

namespace GalvaDex.PrintClient.FedExService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FedExService.IFedExService")]
    public interface IFedExService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFedExService/GetInvoice", ReplyAction="http://tempuri.org/IFedExService/GetInvoiceResponse")]
        System.IO.Stream GetInvoice(string TrackingNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFedExService/GetLabel", ReplyAction="http://tempuri.org/IFedExService/GetLabelResponse")]
        System.IO.Stream GetLabel(string TrackingNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFedExService/GetTypeLabel", ReplyAction="http://tempuri.org/IFedExService/GetTypeLabelResponse")]
        System.IO.Stream GetTypeLabel(string TrackingNumber, string strType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFedExService/GetCopy", ReplyAction="http://tempuri.org/IFedExService/GetCopyResponse")]
        System.IO.Stream GetCopy(string TrackingNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFedExService/GetTypeCopy", ReplyAction="http://tempuri.org/IFedExService/GetTypeCopyResponse")]
        System.IO.Stream GetTypeCopy(string TrackingNumber, string strType);
    }
}

#pragma warning restore 1591
