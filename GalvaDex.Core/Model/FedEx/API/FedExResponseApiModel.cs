/*
 * Holds one FedEx shipment response as stored values: reference and tracking numbers, the main
 * label, child labels, a copy and an invoice, with each byte payload paired with a type string,
 * plus an error flag and message.
 */
namespace GalvaDex.Model.FedEx.API
{
    /// <summary>
    /// Fedex响应返回
    /// </summary>
    public  class FedExResponseApiModel
    {
        private string refrenceNumber = "";
        public string RefrenceNumber { get { return refrenceNumber; } set { refrenceNumber = value; } }
        private string _trackNumber = "";
        public string TrackNumber { get { return _trackNumber; } set { _trackNumber = value; } }
        private string _labelType = "";
        public string LabelType { get { return _labelType; } set { _labelType = value; } }
        /// <summary>
        /// The byte payloads have no initializer and stay null when not filled, while their type
        /// strings start empty.
        /// </summary>
        private byte[] _label;
        public byte[] Label { get { return _label; } set { _label = value; } }
        private FedExLabelApiModel[] childLabels;
        public FedExLabelApiModel[] ChildLabels { get { return childLabels; } set { childLabels = value; } }
        private string _copyType = "";
        public string CopyType { get { return _copyType; } set { _copyType = value; } }
        private byte[] _copy;
        public byte[] Copy { get { return _copy; } set { _copy = value; } }
        private string _invoiceType = "";
        public string InvoiceType { get { return _invoiceType; } set { _invoiceType = value; } }
        private byte[] _invoice;
        public byte[] Invoice { get { return _invoice; } set { _invoice = value; } }
        /// <summary>
        /// IsError and ErrInfo are set independently; assigning ErrInfo leaves IsError false.
        /// </summary>
        private bool _isError = false;
        public bool IsError { get { return _isError; } set { _isError = value; } }
        private string errInfo = "";
        public string ErrInfo { get { return errInfo; } set { errInfo = value; } }
    }
}
