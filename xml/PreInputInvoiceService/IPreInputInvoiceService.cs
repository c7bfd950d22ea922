namespace xml.PreInputInvoiceService
{
    using System.ServiceModel;
    using System.CodeDom.Compiler;


    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="PreInputInvoiceService.IPreInputInvoiceService")]
    public interface IPreInputInvoiceService
    {
        
        [OperationContract(Action="http://tempuri.org/IPreInputInvoiceService/UploadInvoice", ReplyAction="http://tempuri.org/IPreInputInvoiceService/UploadInvoiceResponse")]
        EmsInvoiceResponse UploadInvoice(EmsInvoiceRequest request);

        [OperationContract(Action="http://tempuri.org/IPreInputInvoiceService/DownloadInvoice", ReplyAction="http://tempuri.org/IPreInputInvoiceService/DownloadInvoiceResponse")]
        System.IO.Stream DownloadInvoice(int iid);
    }
}
