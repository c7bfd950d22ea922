/*
 * Extends the customer-product link with the customer's ckey, cunitname, an integer nactive and
 * ddate for display.
 */
using System;

namespace GalvaDex.Model.Manage.Business
{
    public class ffa_customer_product_dto : ffa_customer_product
    {
        public string ckey { get; set; }
        public string cunitname { get; set; }
        public int nactive { get; set; }
        public DateTime ddate { get; set; }
    }
}
