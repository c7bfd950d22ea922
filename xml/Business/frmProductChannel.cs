/*
 * Lists the channel rules of one product, which is chosen in a lookup placed in the inherited top
 * panel. Changing the lookup reloads the list through LoadRows. Both buttons open
 * frmProductChannelEdit as a modal dialog and reload the list only when it returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDex.BLL;
using GalvaDex.BLL.Garmerex;
using GalvaDex.Model.Business;
using GalvaDex.WebService.Utility;
using xml.Utility;

namespace xml.Business
{
    /// <summary>The channel rules of the chosen product (the host of frmProductChannelEdit).</summary>
    public class frmProductChannel : frmListTab
    {
        private readonly Iffa_channel_selectBLL _ffa_channel_selectBLL = Hessian.Create<Iffa_channel_selectBLL>();
        private readonly LookUpEdit txtproduct_code = new LookUpEdit { Name = "txtproduct_code", Location = new Point(216, 8), Size = new Size(200, 22) };

        public frmProductChannel()
        {
            AddButton("btnAdd", "新增", btnAdd_Click);
            AddButton("btnModify", "修改", btnModify_Click);
            // The lookup offers the kinds from GetChannelSelectKind and both shows and stores the
            // same cemskind field, so EditValue is the product code itself.
            txtproduct_code.Properties.DataSource = Hessian.Create<Iems_kindBLL>().GetChannelSelectKind();
            txtproduct_code.Properties.DisplayMember = "cemskind";
            txtproduct_code.Properties.ValueMember = "cemskind";
            txtproduct_code.EditValueChanged += (s, e) => Reload();
            panelTop.Controls.Add(new LabelControl { Text = "产品", Location = new Point(186, 12), AutoSize = true });
            panelTop.Controls.Add(txtproduct_code);
            // The arguments read as field name and caption pairs.
            AddColumns("id", "编号", "cargo_type", "货物类型", "bill_paymenttype", "运费支付方式", "bill_duty_paymenttype", "税金支付方式",
                "declared_value_min", "声明价值最小值", "declared_value_max", "声明价值最大值", "weight_min", "重量最小值", "weight_max", "重量最大值",
                "create_user", "创建人", "create_time", "创建时间");
        }

        /// <summary>
        /// Null until a product is chosen, and also when the edit value is not a string.
        /// </summary>
        private string ProductCode => txtproduct_code.EditValue as string;

        /// <summary>
        /// With no product chosen, no server call is made and null is returned.
        /// </summary>
        protected override object LoadRows() => ProductCode == null ? null : _ffa_channel_selectBLL.GetList(ProductCode);

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adding a rule needs a product, because the editor is opened for that product code.
            if (ProductCode == null) return;
            using (var frm = new frmProductChannelEdit(ProductCode))
            {
                if (frm.ShowDialog() == DialogResult.OK) Reload();
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            var row = FocusedRow<ffa_channel_select_dto>();
            if (row == null) return;
            // The rule is fetched again by id with GetModel, so the editor gets the stored model
            // rather than the list row.
            using (var frm = new frmProductChannelEdit(ProductCode, _ffa_channel_selectBLL.GetModel(row.id)))
            {
                if (frm.ShowDialog() == DialogResult.OK) Reload();
            }
        }
    }
}
