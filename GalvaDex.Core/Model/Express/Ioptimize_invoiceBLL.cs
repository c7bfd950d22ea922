/*
 * Declares one operation that takes an optimize_invoice_info and returns it wrapped in result.
 */
using GalvaDex.Model.Base;

namespace GalvaDex.Model.Express
{
    public interface Ioptimize_invoiceBLL
    {
        result<optimize_invoice_info> OptimizeInvoiceInfo(optimize_invoice_info invoiceInfo);
    }
}
