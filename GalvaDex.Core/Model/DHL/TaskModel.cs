/*
 * Defines task inputs for two request versions that share a base holding a label print id, action
 * note, first reference, airway bill, company name and sender email. Each subclass wraps its own
 * request type. Setting Request copies the request's first reference ID and its consignee company
 * name into the base fields. Callers can then read those two values without going into the
 * request.
 */
using GalvaDex.Model.DHL.dataType;
using GalvaDex.Model.DHL.XMLPI_v5;
using GalvaDex.Model.Express;
namespace GalvaDex.Model.DHL
{

    /// <summary>
    /// 任务 基类
    /// </summary>
    public class TaskModelBase
    {
        public int labelprintID { get; set; }
        public ActionNoteType ActionNote { get; set; }
        public string ReferenceID1 { get; set; }
        public string airwaybill { get; set; }

        public string CompanyName { get; set; }
        /// <summary>
        /// 发件人邮箱
        /// </summary>
        public string cemo { get; set; }
    }

    /// <summary>
    /// 任务 V2 输入模型
    /// </summary>
    public class TaskModel : TaskModelBase
    {

        private ShipmentValidateRequestAP _Request;

        public ShipmentValidateRequestAP Request
        {
            get
            {
                return _Request;
            }
            set
            {
                _Request = value;
                // Assigning null stores null but leaves the earlier ReferenceID1 and CompanyName
                // in place rather than clearing them.
                if (_Request != null)
                {
                    // Only the first reference is used; a null or empty list sets ReferenceID1 to
                    // null.
                    ReferenceID1 = value.Reference != null && value.Reference.Count > 0 ?value.Reference[0].ReferenceID : null;
                    // Consignee must be non-null here, otherwise the setter throws after _Request
                    // has already been stored.
                    CompanyName = value.Consignee.CompanyName;
                }
            }
        }


    }


    /// <summary>
    ///  任务 V5  输入模型
    /// </summary>
    public class TaskModelV5 : TaskModelBase
    {
        private TorravioShipmentRequest _request;

        public TorravioShipmentRequest Request
        {
            get
            {
                return _request;
            }
            set
            {
                _request = value;
                if (_request != null)
                {
                    // With a null or empty Reference array the lifted comparison is false, so
                    // ReferenceID1 becomes null.
                    ReferenceID1 = value?.Reference?.Length > 0 ? value.Reference[0].ReferenceID : null;
                    CompanyName = value.Consignee.CompanyName;
                }
            }
        }

    }
}
