using System;
using System.Windows.Forms;
using DeepCopyExtensions;
using GalvaDex.BLL.parcel;
using GalvaDex.Model.parcel;
using GalvaDex.WebService.Utility;
using xml.Utility;

namespace xml.Manage.Shipping.Parcel.Class
{
    /// <summary>The parcel classes (the host of frmClassModify): 修改 or a double-click opens the dialog on a copy of the row.</summary>
    public class frmClassList : frmListTab
    {
        private readonly Iop_classBLL op_classbll = Hessian.Create<Iop_classBLL>();

        public frmClassList()
        {
            AddButton("btnModify", "修改", btnModify_Click);
            AddColumns("pkey", "渠道代码", "pdescr", "渠道名称", "Weight_Min", "最小重量", "Weight_Max", "最大重量", "Binding_Acc", "绑定账号",
                "Void_Flag", "作废", "ModifyUser", "修改人", "ModifyTime", "修改时间");
            gridView1.DoubleClick += btnModify_Click;
        }

        protected override object LoadRows() => op_classbll.GetList(null);

        private void btnModify_Click(object sender, EventArgs e)
        {
            var row = FocusedRow<op_sclass>();
            if (row == null) return;
            // frmClassModify writes the edits into the model it was given, also when the save fails.
            using (var frm = new frmClassModify(row.DeepCopyByExpressionTree()))
            {
                if (frm.ShowDialog() == DialogResult.OK) Reload();
            }
        }
    }
}
