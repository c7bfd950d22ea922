/*
 * Filter and paging criteria for looking up FedEx receipts. It holds a date range, reference and
 * tracking-number lists, recipient address fields, a state, a batch identifier and owner ids, plus
 * a page size, a page index and a sort field.
 */
using System;
using System.Collections.Generic;

namespace GalvaDex.Model.FedEx
{
    public class FedExReceiptCheckModel
    {
        public int Adminid { get; set; }

        /// <summary>
        /// Unset dates stay at DateTime.MinValue, and unset lists stay null rather than empty, so a
        /// reader must tell an absent filter from an empty one.
        /// </summary>
        public DateTime AddDateStart { get; set; }
        public DateTime AddDateEnd { get; set; }

        public List<string> References { get; set; }

        public string AccountNumber { get; set; }
        public string rCity { get; set; }

        public List<string> TrackingNumbers { get; set; }
        public string rCompanyName { get; set; }
        public string rCountryCode { get; set; }
        public string rPersonName { get; set; }
        public string rPhoneNumber { get; set; }
        public string rPostalCode { get; set; }
        public string rStateOrProvinceCode { get; set; }
        public string rStreetLine1 { get; set; }
        public string rStreetLine2 { get; set; }
        public int ShipmentState { get; set; }
        public string BatchInsertIden { get; set; }
        public int UserId { get; set; }
        public int Company_id { get; set; }

        /// <summary>
        /// PageSize and PageIndex default to 0, and nothing here checks their range.
        /// </summary>
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        public string FieldOrder { get; set; }
        //订单数据类型（1测试数据 2客户数据 3全部数据, 4正式数据,5测试核实数据）
        public int TestDataType { get; set; } = 1;
        //订单核实数据类型（1普通订单 2核实订单 3全部订单）
        public int VerificationDataType { get; set; } = 2;



    }
  

}
