/*
 * Has the same response shape as FedExResponseApiModel, but its child labels are FedExLabelModel
 * items and it adds a ResponseState string.
 */
namespace GalvaDex.Model.FedEx.API
{
    /// <summary>
    /// Fedex响应返回
    /// </summary>
    public  class FedExResponseModel
    {
        private string refrenceNumber = "";
        public string RefrenceNumber { get { return refrenceNumber; } set { refrenceNumber = value; } }
        private string _trackNumber = "";
        public string TrackNumber { get { return _trackNumber; } set { _trackNumber = value; } }
        private string _labelType = "";
        public string LabelType { get { return _labelType; } set { _labelType = value; } }
        /// <summary>
        /// The label, copy and invoice payloads stay null unless filled, while their type strings
        /// start empty.
        /// </summary>
        private byte[] _label;
        public byte[] Label { get { return _label; } set { _label = value; } }
        private FedExLabelModel[] childLabels;
        public FedExLabelModel[] ChildLabels { get { return childLabels; } set { childLabels = value; } }
        private string _copyType = "";
        public string CopyType { get { return _copyType; } set { _copyType = value; } }
        private byte[] _copy;
        public byte[] Copy { get { return _copy; } set { _copy = value; } }
        private string _invoiceType = "";
        public string InvoiceType { get { return _invoiceType; } set { _invoiceType = value; } }
        private byte[] _invoice;
        public byte[] Invoice { get { return _invoice; } set { _invoice = value; } }
        /// <summary>
        /// The error flag and message are independent; a message alone leaves IsError false.
        /// </summary>
        private bool _isError = false;
        public bool IsError { get { return _isError; } set { _isError = value; } }
        private string errInfo = "";
        public string ErrInfo { get { return errInfo; } set { errInfo = value; } }

        /// <summary>
        /// ResponseState starts as the literal 提交中 and changes only when a caller assigns it.
        /// </summary>
        private string _responseState="提交中";
        public string ResponseState { get => _responseState; set => _responseState = value; }
    }
}
