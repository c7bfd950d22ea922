/*
 * Maps the client_arc table through SqlSugar under the database-qualified name
 * garmerex.dbo.client_arc, so queries reach that database whatever the connection's default
 * database is. Most columns are strings, and several come in pairs with and without a trailing e
 * (cunitname/cunitnamee, caddr/caddre, ccity/ccitye, cprovince/cprovincee, ccountry/ccountrye,
 * csender/csendere). Value-type columns such as the counts, amounts, flags and dates are
 * non-nullable, so an instance built in code holds 0, false or DateTime.MinValue for any it
 * doesn't set.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 客户档案
    /// </summary>
    [SugarTable("garmerex.dbo.client_arc")]
    public class client_arc
    {
        /// <summary>
        /// Customer record in the garmerex database. icid is the identity key.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int icid { get; set; }

        public string cunitname { get; set; }

        public string cunitnamee { get; set; }

        public string caddr { get; set; }

        public string caddre { get; set; }

        public string ccity { get; set; }

        public string ccitye { get; set; }

        public string cpostcode { get; set; }

        public string cprovince { get; set; }

        public string cprovincee { get; set; }

        public string ccountry { get; set; }

        public string ccountrye { get; set; }

        public string csender { get; set; }

        public string csendere { get; set; }

        public string cphone { get; set; }

        public string cfax { get; set; }

        /// <summary>
        /// ndiscount is an int, so any discount it holds is a whole number.
        /// </summary>
        public int ndiscount { get; set; }

        public string cmemo { get; set; }

        public int nstate { get; set; }

        public string cemail { get; set; }

        public string cmname { get; set; }

        /// <summary>
        /// fcredit and fdeposit are non-nullable decimals, reading 0 when unset.
        /// </summary>
        public decimal fcredit { get; set; }

        public decimal fdeposit { get; set; }

        public int ndeposit { get; set; }

        /// <summary>
        /// EMMIS账号
        /// </summary>
        public string caccount { get; set; }

        public string csmnumber { get; set; }

        /// <summary>
        /// bsmtake, bsmsend, bsmsign and bsmerror are four independent bools, false on a new
        /// instance.
        /// </summary>
        public bool bsmtake { get; set; }

        public bool bsmsend { get; set; }

        public bool bsmsign { get; set; }

        public bool bsmerror { get; set; }

        public string ckind { get; set; }

        public int ndoc { get; set; }

        public int nbag { get; set; }

        public int nwbag { get; set; }

        /// <summary>
        /// Non-nullable, so an unset ddate reads DateTime.MinValue; dlastmod behaves the same.
        /// </summary>
        public DateTime ddate { get; set; }

        public string cbrief { get; set; }

        public string cwebac { get; set; }

        public int nactive { get; set; }

        public string cstation { get; set; }

        public string cinput { get; set; }

        public int npayway { get; set; }

        /// <summary>
        /// fpay0 to fpay2 are decimals, each followed by an int of the same suffix, giving three
        /// matching decimal and int pairs.
        /// </summary>
        public decimal fpay0 { get; set; }

        public int ipay0 { get; set; }

        public decimal fpay1 { get; set; }

        public int ipay1 { get; set; }

        public decimal fpay2 { get; set; }

        public int ipay2 { get; set; }

        public string cqq { get; set; }

        public string cmsn { get; set; }

        public string cskype { get; set; }

        public string cwang { get; set; }

        public string corder { get; set; }

        public string cmark { get; set; }

        public string cpmemo { get; set; }

        public string clastmod { get; set; }

        public DateTime dlastmod { get; set; }

        public int ioption { get; set; }

        /// <summary>
        /// 直客定制的运费
        /// </summary>
        public string cfxfreight { get; set; }

        /// <summary>
        /// 直客定制的申报费
        /// </summary>
        public string cfxgoods { get; set; }

        public string cfixnum { get; set; }

        public int npaydays { get; set; }

        public string cprompt { get; set; }

        public string cminfo { get; set; }

        /// <summary>
        /// cby1 to cby5 are five parallel string columns.
        /// </summary>
        public string cby1 { get; set; }

        public string cby2 { get; set; }

        public string cby3 { get; set; }

        public string cby4 { get; set; }

        public string cby5 { get; set; }

        public string cmbefroe { get; set; }

        public string cmafter { get; set; }

        public string cmfinance { get; set; }

        public string cmspec1 { get; set; }

        public string cmspec2 { get; set; }

        public string cmspec3 { get; set; }

        public string cwechat { get; set; }

        public string capikey { get; set; }

        /// <summary>
        /// Raw bytes with no layout applied in this class, like check_point.voption.
        /// </summary>
        public byte[] voption { get; set; }
    }
}
