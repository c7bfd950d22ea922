/*
 * Edits a third-party billing account: account number, company, country code and zip code. The
 * constructor pre-fills the boxes from the given account. Accept returns a new
 * ffa_third_party_account in Result and requires only the account number.
 */
using DevExpress.XtraEditors;
using GalvaDex.Model.Express;
using System.Drawing;

namespace xml.Express
{
    /// <summary>
    /// 第三方付款账号：账号、公司、国家、邮编
    /// </summary>
    public class frmThirdPartyAccount : ExpressDialog
    {
        private readonly TextEdit txtaccount = new TextEdit(), txtcompanyname = new TextEdit(), txtcountrycode = new TextEdit(), txtzipcode = new TextEdit();

        public ffa_third_party_account Result { get; private set; }

        public frmThirdPartyAccount(ffa_third_party_account account) : base("第三方账号", new Size(400, 200))
        {
            Body.Controls.Add(NewFields(("账号", txtaccount), ("公司", txtcompanyname), ("国家代码", txtcountrycode), ("邮编", txtzipcode)));
            // A null account leaves all four boxes empty.
            txtaccount.Text = account?.account;
            txtcompanyname.Text = account?.companyname;
            txtcountrycode.Text = account?.countrycode;
            txtzipcode.Text = account?.zipcode;
        }

        protected override bool Accept()
        {
            if (string.IsNullOrWhiteSpace(txtaccount.Text))
            {
                XtraMessageBox.Show("账号不能为空！", "第三方账号");
                return false;
            }
            // Values are trimmed and the country code is upper-cased with the invariant culture,
            // so " us " becomes "US". The account passed to the constructor is not modified.
            Result = new ffa_third_party_account
            {
                account = txtaccount.Text.Trim(),
                companyname = txtcompanyname.Text.Trim(),
                countrycode = txtcountrycode.Text.Trim().ToUpperInvariant(),
                zipcode = txtzipcode.Text.Trim(),
            };
            return true;
        }
    }
}
