/*
 * Edits one service-provider record in a two-column form. The parameterless constructor opens it
 * empty for adding. The other constructor fills every field from the given record and keeps that
 * record in _update, which switches GetData and btnOk_Click to update mode. On OK the name is
 * checked, GetData builds a new model from the trimmed fields, and the result of the server's Add
 * or Update decides whether the dialog closes with OK and Result set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDex.BLL.Business;
using GalvaDex.Model.Business;
using GalvaDex.WebService.Utility;

namespace xml.Business
{
    /// <summary>
    /// Adds or edits one service provider (frmProvider's bbiAdd/bbiUpdate). Result is the stored
    /// provider once the server has saved it.
    /// </summary>
    public class frmProviderEdit : XtraForm
    {
        readonly Iffa_sp_providerBLL _ffa_sp_providerBLL = Hessian.Create<Iffa_sp_providerBLL>();
        /// <summary>
        /// Null in add mode. In update mode it is the stored record, whose id, json and creation
        /// fields are carried into the saved model.
        /// </summary>
        private readonly ffa_sp_provider _update;
        private readonly TableLayoutPanel tlpFields = new TableLayoutPanel();
        private readonly TextEdit txtname = new TextEdit();
        private readonly TextEdit txturl = new TextEdit();
        private readonly TextEdit txtlabel_url = new TextEdit();
        private readonly TextEdit txtapp_key = new TextEdit();
        private readonly TextEdit txtsender_account = new TextEdit();
        private readonly CheckEdit chkis_fixed_sender = new CheckEdit();
        private readonly TextEdit txtcompany = new TextEdit();
        private readonly TextEdit txtcontact = new TextEdit();
        private readonly TextEdit txtphone = new TextEdit();
        private readonly TextEdit txtemail = new TextEdit();
        private readonly TextEdit txtaddress = new TextEdit();
        private readonly TextEdit txtcity = new TextEdit();
        private readonly TextEdit txtprovincecode = new TextEdit();
        private readonly TextEdit txtcountrycode = new TextEdit();
        private readonly TextEdit txtzipcode = new TextEdit();
        private readonly MemoEdit txtremark = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        /// <summary>
        /// Stays null unless a save succeeded, so a caller should read it only after ShowDialog
        /// returns OK.
        /// </summary>
        public ffa_sp_provider Result { get; set; }

        public frmProviderEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before they are filled. update must not be null,
        /// because every field is read from it.
        /// </summary>
        public frmProviderEdit(ffa_sp_provider update) : this()
        {
            _update = update;
            txtname.Text = update.name;
            txturl.Text = update.url;
            txtlabel_url.Text = update.label_url;
            txtapp_key.Text = update.app_key;
            txtsender_account.Text = update.sender_account;
            chkis_fixed_sender.Checked = update.is_fixed_sender;
            txtcompany.Text = update.company;
            txtcontact.Text = update.contact;
            txtphone.Text = update.phone;
            txtemail.Text = update.email;
            txtaddress.Text = update.address;
            txtcity.Text = update.city;
            txtprovincecode.Text = update.provincecode;
            txtcountrycode.Text = update.countrycode;
            txtzipcode.Text = update.zipcode;
            txtremark.Text = update.remark;
        }

        /// <summary>
        /// Builds the form in code. Each caption/control pair in fields becomes one table row, with
        /// the caption in the 110-pixel column 0 and the control filling column 1, in the listed
        /// order. The fixed-sender checkbox gets an empty caption because it shows its own text.
        /// The table is added before the bottom button bar, so the bar docks first and the table
        /// fills the space above it.
        /// </summary>
        private void InitializeComponent()
        {
            Size = new Size(520, 620);
            StartPosition = FormStartPosition.CenterParent;
            tlpFields.Dock = DockStyle.Fill;
            tlpFields.ColumnCount = 2;
            tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            chkis_fixed_sender.Text = "固定发件人";
            var fields = new Tuple<string, Control>[]
            {
                Tuple.Create("服务商名称", (Control)txtname), Tuple.Create("接口地址", (Control)txturl),
                Tuple.Create("面单地址", (Control)txtlabel_url), Tuple.Create("App Key", (Control)txtapp_key),
                Tuple.Create("发件账号", (Control)txtsender_account), Tuple.Create("", (Control)chkis_fixed_sender),
                Tuple.Create("公司", (Control)txtcompany), Tuple.Create("联系人", (Control)txtcontact),
                Tuple.Create("电话", (Control)txtphone), Tuple.Create("邮箱", (Control)txtemail),
                Tuple.Create("地址", (Control)txtaddress), Tuple.Create("城市", (Control)txtcity),
                Tuple.Create("省/州代码", (Control)txtprovincecode), Tuple.Create("国家代码", (Control)txtcountrycode),
                Tuple.Create("邮编", (Control)txtzipcode), Tuple.Create("备注", (Control)txtremark),
            };
            for (int i = 0; i < fields.Length; i++)
            {
                tlpFields.Controls.Add(new Label { Text = fields[i].Item1, AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                fields[i].Item2.Dock = DockStyle.Fill;
                tlpFields.Controls.Add(fields[i].Item2, 1, i);
            }
            txtremark.Height = 60;
            btnOk.Text = "确定";
            btnCancel.Text = "取消";
            btnOk.Click += btnOk_Click;
            btnCancel.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOk });
            Controls.Add(tlpFields);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Reads the form into a fresh model and trims every text. The country code is also
        /// upper-cased, so " us " is stored as "US".
        /// </summary>
        public ffa_sp_provider GetData()
        {
            var model = new ffa_sp_provider
            {
                name = txtname.Text.Trim(),
                url = txturl.Text.Trim(),
                label_url = txtlabel_url.Text.Trim(),
                app_key = txtapp_key.Text.Trim(),
                sender_account = txtsender_account.Text.Trim(),
                is_fixed_sender = chkis_fixed_sender.Checked,
                company = txtcompany.Text.Trim(),
                contact = txtcontact.Text.Trim(),
                phone = txtphone.Text.Trim(),
                email = txtemail.Text.Trim(),
                address = txtaddress.Text.Trim(),
                city = txtcity.Text.Trim(),
                provincecode = txtprovincecode.Text.Trim(),
                countrycode = txtcountrycode.Text.Trim().ToUpper(),
                zipcode = txtzipcode.Text.Trim(),
                remark = txtremark.Text.Trim(),
            };
            // As with the channels: the creator is stamped on add, an update keeps the stored one.
            if (_update == null)
            {
                model.create_user = CurrentSession.UserName;
                model.create_time = DateTime.Now;
            }
            else
            {
                model.id = _update.id;
                // json has no field on the form, so it is copied from the stored record.
                model.json = _update.json;
                model.create_user = _update.create_user;
                model.create_time = _update.create_time;
            }
            return model;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save and puts the cursor back in the name
            // box.
            if (string.IsNullOrWhiteSpace(txtname.Text))
            {
                XtraMessageBox.Show("服务商名称不能为空！", "提示");
                txtname.Focus();
                return;
            }
            var model = GetData();
            bool ret;
            if (_update == null)
            {
                // Add returns the new id; a value of zero or below counts as failure.
                model.id = _ffa_sp_providerBLL.Add(model);
                ret = model.id > 0;
            }
            else
            {
                ret = _ffa_sp_providerBLL.Update(model);
            }
            if (!ret)
            {
                // On failure the dialog stays open with the entered values, so the user can try
                // again.
                XtraMessageBox.Show("操作失败！", "提示");
                return;
            }
            XtraMessageBox.Show("操作成功！", "提示");
            Result = model;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
