/*
 * Records a problem item against one reference number. The constructor shows the number read-only,
 * preselects the first problem type and lays the three editors out in the dialog body. Accept
 * refuses blank content, then sends one record to the remote issues service. The record names the
 * signed-in user as both input and adding user, has state "0", and is accepted only when a
 * positive id comes back.
 */
using DevExpress.XtraEditors;
using GalvaDex.BLL.Isuess;
using GalvaDex.Model.Garmerex;
using GalvaDex.WebService.Utility;
using System;
using System.Drawing;
using xml.Express;

namespace xml.Isuess
{
    /// <summary>
    /// 登记问题件：按参考号登记问题类型与内容
    /// </summary>
    public class frmIsuess : ExpressDialog
    {
        private readonly IIssuessBLL _issuessBLL = Hessian.Create<IIssuessBLL>();
        private readonly TextEdit txtcnum = new TextEdit();
        private readonly ComboBoxEdit txterrortype = new ComboBoxEdit();
        private readonly MemoEdit txtcontent = new MemoEdit();

        public frmIsuess(string refno) : base("添加问题件", new Size(420, 240))
        {
            txtcnum.Text = refno;
            txtcnum.Properties.ReadOnly = true;
            txterrortype.Properties.Items.AddRange(new[] { "地址问题", "电话问题", "品名问题", "申报问题", "超重超尺寸", "其他" });
            txterrortype.SelectedIndex = 0;
            Body.Controls.Add(NewFields(("参考号", txtcnum), ("问题类型", txterrortype), ("问题内容", txtcontent)));
        }

        protected override bool Accept()
        {
            // Whitespace-only content is refused here, so the trimmed content sent below is never
            // empty.
            if (string.IsNullOrWhiteSpace(txtcontent.Text))
            {
                XtraMessageBox.Show("问题内容不能为空！", "添加问题件");
                return false;
            }
            var id = _issuessBLL.AddError(new system_oa_client_rec_error_dto
            {
                cnum = txtcnum.Text.Trim(),
                errortype = txterrortype.Text,
                content = txtcontent.Text.Trim(),
                content_date = DateTime.Now,
                cinput = CurrentSession.FullName,
                addname = CurrentSession.FullName,
                sstate = "0",
            });
            // A zero or negative id is taken as a failed save.
            if (id <= 0)
            {
                XtraMessageBox.Show("登记失败！", "添加问题件");
                return false;
            }
            return true;
        }
    }
}
