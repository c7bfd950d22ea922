/*
 * Collects importer (Sold To) details and returns them as a new ffa_express_customsinfo_dto in
 * Result. The constructor can pre-fill the fields from an existing record. It then takes the
 * country code from the first row of the countries table when one is given, so the receiver's
 * country always replaces the saved value. Accept requires company, address and country code, and
 * copies every field trimmed.
 */
using DevExpress.XtraEditors;
using GalvaDex.Model.Express;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 进口商（Sold To）资料；国家取收件人所选国家（countries 的首行 Col001）
    /// </summary>
    public class frmSoldTo : ExpressDialog
    {
        private readonly TextEdit txtcontact = new TextEdit(), txtcompany = new TextEdit(), txtcountrycode = new TextEdit(),
            txtprovince = new TextEdit(), txtcity = new TextEdit(), txtzipcode = new TextEdit(), txtphone = new TextEdit(),
            txtemail = new TextEdit(), txttaxno = new TextEdit(), txteori = new TextEdit(), txtioss = new TextEdit();
        private readonly MemoEdit txtaddress = new MemoEdit();

        /// <summary>
        /// Null until Accept succeeds. Only the sold_to_* members are set on this new object; all
        /// other members keep their defaults.
        /// </summary>
        public ffa_express_customsinfo_dto Result { get; private set; }

        /// <summary>
        /// Opens with empty fields, apart from any country taken from countries.
        /// </summary>
        public frmSoldTo(DataTable countries) : this(countries, null) { }

        public frmSoldTo(DataTable countries, ffa_express_customsinfo_dto soldTo) : base("进口商资料", new Size(460, 470))
        {
            Body.Controls.Add(NewFields(("联系人", txtcontact), ("公司", txtcompany), ("地址", txtaddress), ("国家代码", txtcountrycode),
                ("州/省", txtprovince), ("城市", txtcity), ("邮编", txtzipcode), ("电话", txtphone), ("邮箱", txtemail),
                ("税号(VAT)", txttaxno), ("EORI", txteori), ("IOSS", txtioss)));
            if (soldTo != null)
            {
                txtcontact.Text = soldTo.sold_to_contact; txtcompany.Text = soldTo.sold_to_company; txtaddress.Text = soldTo.sold_to_address;
                txtcountrycode.Text = soldTo.sold_to_countrycode; txtprovince.Text = soldTo.sold_to_provincecode; txtcity.Text = soldTo.sold_to_city;
                txtzipcode.Text = soldTo.sold_to_zipcode; txtphone.Text = soldTo.sold_to_phone; txtemail.Text = soldTo.sold_to_email;
                txttaxno.Text = soldTo.sold_to_taxno; txteori.Text = soldTo.sold_to_eori; txtioss.Text = soldTo.sold_to_ioss;
            }
            // Runs after the pre-fill, so a saved country code is overwritten. Col001 is the same
            // column the main form binds as country code. With a null or empty table the box stays
            // editable and keeps the saved value.
            if (countries != null && countries.Rows.Count > 0)
            {
                txtcountrycode.Text = countries.Rows[0]["Col001"].ToString();
                txtcountrycode.Properties.ReadOnly = true;
            }
        }

        protected override bool Accept()
        {
            // Contact, phone, email and the tax numbers are optional. Whitespace-only text counts
            // as empty.
            if (string.IsNullOrWhiteSpace(txtcompany.Text) || string.IsNullOrWhiteSpace(txtaddress.Text) || string.IsNullOrWhiteSpace(txtcountrycode.Text))
            {
                XtraMessageBox.Show("公司、地址、国家代码不能为空！", "进口商资料");
                return false;
            }
            // A fresh object is built on each accept, so the record passed to the constructor is
            // never modified.
            Result = new ffa_express_customsinfo_dto
            {
                sold_to_contact = txtcontact.Text.Trim(), sold_to_company = txtcompany.Text.Trim(), sold_to_address = txtaddress.Text.Trim(),
                sold_to_countrycode = txtcountrycode.Text.Trim(), sold_to_provincecode = txtprovince.Text.Trim(), sold_to_city = txtcity.Text.Trim(),
                sold_to_zipcode = txtzipcode.Text.Trim(), sold_to_phone = txtphone.Text.Trim(), sold_to_email = txtemail.Text.Trim(),
                sold_to_taxno = txttaxno.Text.Trim(), sold_to_eori = txteori.Text.Trim(), sold_to_ioss = txtioss.Text.Trim(),
            };
            return true;
        }
    }
}
