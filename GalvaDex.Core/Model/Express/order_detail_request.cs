/*
 * Lookup parameters in which orderno is an alias of refno.
 */
using System.Web;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 获取订单列表
    /// </summary>
    public class order_detail_request
    {
        public string orderno
        {
            get { return refno; }
            // Writes only while refno is blank, so with refno "A1" already set, assigning orderno
            // "B2" leaves "A1".
            set { if (string.IsNullOrWhiteSpace(refno)) refno = value; }
        }

        public string refno { get; set; }

        public string trackingno { get; set; }
    }
}
