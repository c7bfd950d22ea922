namespace xml.PreInputInvoiceService
{
    using System.ServiceModel;

    // The message contracts of IPreInputInvoiceService.UploadInvoice (nothing calls the service):
    // the invoice file as a stream with its shipment id in the header, and the answer.

    [MessageContract]
    public class EmsInvoiceRequest
    {
        [MessageHeader(MustUnderstand = true)]
        public int iid;

        [MessageBodyMember]
        public System.IO.Stream FileByteStream;
    }

    [MessageContract]
    public class EmsInvoiceResponse
    {
        [MessageBodyMember]
        public bool Success;

        [MessageBodyMember]
        public string Message;
    }
}
