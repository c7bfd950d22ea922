/*
 * Adds the customer caccount and company name to a recharge record.
 */
using GalvaDex.Model.Company;

namespace GalvaDex.Model.Manage.Company
{
    public class ffa_company_recharge_dto : ffa_company_recharge
    {
        public string caccount { get; set; }
        public string company { get; set; }
    }
}
