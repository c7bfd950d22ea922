/*
 * Creates or edits one service-provider channel record. The first constructor fills the four
 * lookups and adds a cross-field validation rule. The second constructor also loads an existing
 * record, and `_update` then switches the form from create mode to update mode. On OK, the form
 * validates, `GetData` builds a model from the controls, the remote BLL checks for a duplicate and
 * then adds or updates, and `Result` is reloaded from the service. The pull button fills the
 * product code from another dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GlobalControl.ValidateExtender;
using GalvaDex.BLL.Business;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using xml.Manage.Business;

namespace xml.Business
{
    public partial class frmSPChannelEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// All persistence in btnOk_Click goes through this proxy: Exists, Add or Update, then
        /// GetModel.
        /// </summary>
        readonly Iffa_sp_channelBLL _ffa_sp_channelBLL = GalvaDex.WebService.Utility.Hessian.Create<Iffa_sp_channelBLL>();

        private readonly int _spid;
        /// <summary>
        /// Null means create mode. Only SetData assigns it, so calling SetData on a form built with
        /// the one-argument constructor also switches it to update mode.
        /// </summary>
        private ffa_sp_channel_dto _update;

        /// <summary>
        /// Assigned only after a successful save, to the record re-read from the service; otherwise
        /// it stays unset.
        /// </summary>
        public ffa_sp_channel_dto Result { get; set; }
        
        public frmSPChannelEdit(int spid)
        {
            InitializeComponent();
            _spid = spid;

            // Codes 0 to 5 are stored in price_zone_type, and the lookup shows the matching name.
            var zoneTypes = new List<object>
            {
                new { code = 0, name = "国家" },
                new { code = 1, name = "邮编" },
                new { code = 2, name = "港口" },
                new { code = 3, name = "城市" },
                new { code = 4, name = "区域" },
                new { code = 5, name = "亚马逊仓库代码" },
            };
            txtprice_zone_type.Properties.DataSource = zoneTypes;
            txtprice_zone_type.Properties.DisplayMember = "name";
            txtprice_zone_type.Properties.ValueMember= "code";
            txtprice_zone_type.Properties.NullText = "";
            // The items are anonymous types, so dynamic is needed to read code. This preselects
            // code 0.
            txtprice_zone_type.EditValue = ((dynamic)zoneTypes.First()).code;

            // Display and value are both Key, so EditValue holds the Key itself, which GetData
            // later casts to string.
            var labelsizes = EnumBase<enum_page_size,page_zise>.ALL();
            txtlabel_pagezise.Properties.DataSource = labelsizes;
            txtlabel_pagezise.Properties.DisplayMember = "Key";
            txtlabel_pagezise.Properties.ValueMember = "Key";
            txtlabel_pagezise.Properties.NullText = "";
            txtlabel_pagezise.EditValue = null;

            var channeltype = new List<object>
            {
                new { code = "UPS", name = "UPS" },
                new { code = "Fedex", name = "Fedex" },
                new { code = "DHL", name = "DHL" },
            };
            txtchannel_type.Properties.DataSource = channeltype;
            txtchannel_type.Properties.DisplayMember = "name";
            txtchannel_type.Properties.ValueMember = "code";
            txtchannel_type.Properties.NullText = "";
            txtchannel_type.EditValue = null;

            var channeltype_second = EnumBase<enum_channel_type_second, channel_type_second>.ALL();
            txtchannel_type_second.Properties.DataSource = channeltype_second;
            txtchannel_type_second.Properties.DisplayMember = "Key";
            txtchannel_type_second.Properties.ValueMember = "Key";
            txtchannel_type_second.Properties.NullText = "";
            txtchannel_type_second.EditValue = null;

            // Default service code and name must be filled together or left blank together. For
            // example, a code with a blank name flags the name field, while both blank passes.
            this.userDXValidateExtender1.Custom(context =>
            {
                var serviceFields = new TextEdit[]{txtdefault_api_service_code, txtdefault_api_service_name };
                if (serviceFields.Any(x => !string.IsNullOrWhiteSpace(x.Text))) 
                {
                    var emptyField = serviceFields.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Text));
                    if (emptyField != null)
                    {
                        context.SetError(emptyField, "不能为空");
                    }
                }
            });
        }

        /// <summary>
        /// Chains to the first constructor so the lookup data sources exist before SetData assigns
        /// values to them.
        /// </summary>
        public frmSPChannelEdit(int spid,ffa_sp_channel_dto update) :this(spid)
        {
            lyPullSPChannel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.txtapi_productcode.Enabled = false;
            SetData(update);
        }

        public ffa_sp_channel GetData()
        {
            var model = new ffa_sp_channel();
            model.spid =  _spid;
            model.channel_name = txtchannelname.Text.Trim();
            model.api_product_code = txtapi_productcode.Text.Trim();
            // A new record gets "spid-productcode", for example spid 12 and code "ABC" give
            // "12-ABC". An edit keeps the stored code, and the edit constructor disables the
            // product code box.
            model.channel_code = _update == null ? _spid + "-" + model.api_product_code : _update.channel_code;
            model.default_api_service_code = txtdefault_api_service_code.Text.Trim();
            model.default_api_service_name = txtdefault_api_service_name.Text.Trim();
            model.price_zone_type = Common.Utils.ObjToInt(txtprice_zone_type.EditValue);
            model.label_size = (string)txtlabel_pagezise.EditValue;
            model.channel_type = (string)txtchannel_type.EditValue;
            model.channel_type_second = (string)txtchannel_type_second.EditValue;
            model.required_volume = txtrequired_volume.Checked;
            model.not_print_invoice = txtnot_print_invoice.Checked;
            model.not_verify_declared_value = txtnot_verify_declared_value.Checked;

            // Creator and time are set only for new records. The id is copied only for updates, so
            // a new model keeps its default id until Add returns one.
            if (_update == null)
            {
                model.create_user = CurrentSession.UserName;
                model.create_time = DateTime.Now;
            }
            else
            {
                model.id = _update.id;
            }
            return model;
        }

        public void SetData(ffa_sp_channel_dto model)
        {
            txtchannelname.Text = model.channel_name;
            txtapi_productcode.Text = model.api_product_code;
            txtdefault_api_service_code.Text = model.default_api_service_code;
            txtdefault_api_service_name.Text = model.default_api_service_name;
            txtprice_zone_type.EditValue = model.price_zone_type;
            txtlabel_pagezise.EditValue = model.label_size;
            txtchannel_type.EditValue = model.channel_type;
            txtchannel_type_second.EditValue = model.channel_type_second;
            txtrequired_volume.Checked = model.required_volume;
            txtnot_print_invoice.Checked = model.not_print_invoice;
            txtnot_verify_declared_value.Checked = model.not_verify_declared_value;
            // Stored last, after every control is filled.
            _update = model;
        }

        private void btnPullProvierChannel_Click(object sender, EventArgs e)
        {
            // A name the user already typed is kept, but the product code is always overwritten
            // when the dialog returns OK.
            var dlg = new frmPullSPChannel(_spid);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrWhiteSpace(this.txtchannelname.Text))
                {
                    this.txtchannelname.Text = dlg.Result.channel_name;
                }
                txtapi_productcode.Text = dlg.Result.api_product_code;
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Covers the designer-assigned rules plus the custom rule above; on failure it returns
            // silently and leaves the errors shown on the controls.
            if (!this.userDXValidateExtender1.Validated) { return; }
            var ret = false;
            var model = GetData();

            // A conflict keeps the form open with nothing saved.
            if (_ffa_sp_channelBLL.Exists(model.id, model.channel_code))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("渠道代码或渠道名已经存在！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            if (_update == null)
            {
                // Add returns the new id, and only a positive id counts as success.
                model.id = _ffa_sp_channelBLL.Add(model);
                ret = model.id > 0;
            }
            else
            {
                ret = _ffa_sp_channelBLL.Update(model);
            }

            if (ret)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("操作成功！", "提示");
                // Re-reads the saved record so the caller gets the service's version as a dto, not
                // the local model.
                Result = _ffa_sp_channelBLL.GetModel(model.id);
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("操作失败！", "提示");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so Result stays unset for the caller.
            this.Close();
        }
    }
}
