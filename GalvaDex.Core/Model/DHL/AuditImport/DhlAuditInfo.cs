/*
 * Carries the fields read from one Excel row of a DHL audit import: airway bill number, row
 * number, audit type, audit reason and a send type. All string fields start as empty strings and
 * the integers start at zero, so the string properties never read as null before they are
 * assigned.
 */
namespace GalvaDex.Model.DHL.AuditImport
{
    /// <summary>
    /// 审单轨迹所需的内容
    /// </summary>
    public class DhlAuditInfo
    {
        /// <summary>
        /// 运单号（审单所需）
        /// </summary>
        public string AirwayBillNumber { get; set; } = "";

        /// <summary>
        /// Rownum does no range check and stays 0 until assigned.
        /// </summary>
        private int _rownum;
        /// <summary>
        /// 行号（EXCEL文件第几行）
        /// </summary>
        public int Rownum
        {
            get { return _rownum; }
            set { _rownum = value; }
        }
        /// <summary>
        /// Starts as an empty string, so substate reads "" rather than null until set.
        /// </summary>
        private string _substate = "";
        /// <summary>
        /// 审单类型（EXCEL文件"P"改单，"C"取消审单）
        /// </summary>
        public string substate
        {
            get { return _substate; }
            set { _substate = value; }
        }

        private string _subinfo = "";
        /// <summary>
        /// 审单理由
        /// </summary>
        public string subinfo
        {
            get { return _subinfo; }
            set { _subinfo = value; }
        }

        /// <summary>
        /// ErrType is stored as a plain int, and no check limits which values are accepted.
        /// </summary>
        private int _errType;
        /// <summary>
        /// 发送类型（00 修改物品描述，P00000 改包增值服务，CC 取消包裹）
        /// </summary>
        public int ErrType
        {
            get { return _errType; }
            set { _errType = value; }
        }
    }
}
