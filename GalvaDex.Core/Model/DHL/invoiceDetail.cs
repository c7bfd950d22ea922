/*
 * Pairs one invoice header with its goods lines; both fields start as new, non-null objects.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.DHL
{
    public class invoiceDetail
    {
        public invoiceInfo Invoice = new invoiceInfo();

        public List<invoiceGoods> InvoiceGoods = new List<invoiceGoods>();
    }
}
