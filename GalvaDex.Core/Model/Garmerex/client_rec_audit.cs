/*
 * Extends the shipment record with audit fields and display helpers. It hides the inherited
 * integer type, payment-way and state properties behind enum-typed ones, and adds read-only
 * formatted views of batch, price, value and volume.
 */
using System;

namespace GalvaDex.Model.Garmerex
{
    public class client_rec_audit : client_rec
    {
        public int audit_id { get; set; }

        public string audit_cserviceno { get; set; }


        public int auditing_user_id { get; set; }

        public DateTime auditing_expired_time { get; set; }

        public DateTime now_time { get; set; }
        public string create_user { get; set; }

        public int status { get; set; }

        public string ckey { get; set; }
        public ItemType nitemtype { get; set; }
        public string StrNitemtype { get { return nitemtype.ToString(); } }
        public string cby1s { get; set; }


        public PayWayType npayway { get; set; }

        public decimal volumes { get; set; }

        public string ibatches
        {
            get
            {
                // Zero or negative batches give null. Otherwise dashes are added by length:
                // 12345678 becomes "123456-78", and 2147483647 becomes "214748-3647" and then
                // "214748-364-7".
                if (ibatch > 0)
                {
                    var str = ibatch + "";
                    if (str.Length > 7)
                    {
                        str = str.Insert(6, "-");
                    }
                    if (str.Length > 10)
                    {
                        str = str.Insert(10, "-");
                    }
                    return str;
                }
                else
                {
                    return null;
                }
            }
        }

        public decimal iprices => (decimal)iprice;
        public decimal idvalues => (decimal)idvalue;
        /// <summary>
        /// The stored integer is scaled down by one million, so 500000 gives 0.5.
        /// </summary>
        public decimal icubices => (decimal)icubic /1000000;

        public enum nstates
        {
            未发送 = 0,
            已发送 = 1,
            转运中 = 2,
            送达 = 3,
            超时 = 4,
            扣关 = 5,
            地址错误 = 6,
            快件丢失=7, 退件=8,其他异常=9,销毁=10
        }

        /// <summary>
        /// Hides the inherited int nstate, so code that holds a client_rec reference still reads
        /// the base integer.
        /// </summary>
        public nstates nstate { get; set; }

        public string customer { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string receiver_address_cn { get; set; }
    }
}
