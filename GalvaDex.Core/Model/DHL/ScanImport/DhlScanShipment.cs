namespace GalvaDex.Model.DHL.ScanImport
{
    /// <summary>
    /// A scanned international shipment as the audit screen shows and edits it: the account it goes
    /// out on, consignee (c*), shipper (cs*) and goods, plus the outcome of the last submit.
    /// </summary>
    public class DhlScanShipment
    {
        /// <summary>
        /// 0 when the scan was found; above 0 when subinfo holds the reason it was not.
        /// </summary>
        public int ErrType { get; set; }
        public string AirwayBillNumber { get; set; }

        public string accountnumber { get; set; }
        public string cpassword { get; set; }
        public string csiteid { get; set; }

        /// <summary>
        /// 客户单号
        /// </summary>
        public string cnum { get; set; }
        /// <summary>
        /// 参考号
        /// </summary>
        public string crno { get; set; }
        public string substate { get; set; }
        public string subinfo { get; set; }

        public string cunitname { get; set; }
        public string creceiver { get; set; }
        public string ccountry { get; set; }
        public string ccode { get; set; }
        public string caddr1 { get; set; }
        public string caddr2 { get; set; }
        public string caddr3 { get; set; }
        public string ccity { get; set; }
        public string cprovince { get; set; }
        public string cpostcode { get; set; }
        public string cphone { get; set; }
        public string cremail { get; set; }

        public string csunitname { get; set; }
        public string csender { get; set; }
        public string cscountry { get; set; }
        public string cscode { get; set; }
        public string csaddr1 { get; set; }
        public string csaddr2 { get; set; }
        public string csaddr3 { get; set; }
        public string cscity { get; set; }
        public string cspostcode { get; set; }
        public string csphone { get; set; }

        public int iitem { get; set; }
        public decimal fweight { get; set; }
        public decimal fdvalue { get; set; }
        public string cmoney { get; set; }
        public string cgoods { get; set; }
        public string cgoodsa { get; set; }
        /// <summary>
        /// 0 文件, 1 包裹
        /// </summary>
        public int nitemtype { get; set; }
        /// <summary>
        /// 关税支付方
        /// </summary>
        public string cby1 { get; set; }
        /// <summary>
        /// 电话清关编码
        /// </summary>
        public string cby2 { get; set; }
    }
}
