namespace xml.InvoiceService
{
    using System.ServiceModel;
    using wcf.gardevia.com.UPS;
    using System.CodeDom.Compiler;


    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="InvoiceService.IInvoiceService")]
    public interface IInvoiceService
    {

        [OperationContract(Action="http://tempuri.org/IInvoiceService/GetInvoice", ReplyAction="http://tempuri.org/IInvoiceService/GetInvoiceResponse")]
        System.IO.Stream GetInvoice(string IdentificationNumber);

        [OperationContract(Action="http://tempuri.org/IInvoiceService/UploadInvoice", ReplyAction="http://tempuri.org/IInvoiceService/UploadInvoiceResponse")]
        UploadFileResponse UploadInvoice(RemoteFileInfo request);

        [OperationContract(Action="http://tempuri.org/IInvoiceService/GetLabel", ReplyAction="http://tempuri.org/IInvoiceService/GetLabelResponse")]
        System.IO.Stream GetLabel(string FileName);

        [OperationContract(Action="http://tempuri.org/IInvoiceService/GetTypeLabel", ReplyAction="http://tempuri.org/IInvoiceService/GetTypeLabelResponse")]
        System.IO.Stream GetTypeLabel(string FileName, string FileType);

        [OperationContract(Action="http://tempuri.org/IInvoiceService/UploadLabel", ReplyAction="http://tempuri.org/IInvoiceService/UploadLabelResponse")]
        UploadFileResponse UploadLabel(RemoteLabel request);
    }
}
