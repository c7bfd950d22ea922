/*
 * Dialog that collects a rejection reason in a multi-line memo, and hands the trimmed text back
 * through Result only when it is not blank.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 审核不通过：填写原因
    /// </summary>
    public class frmExpressAuditDialog : ExpressDialog
    {
        private readonly MemoEdit txtReason = new MemoEdit { Dock = DockStyle.Fill };

        /// <summary>不通过的原因</summary>
        public string Result { get; private set; }

        public frmExpressAuditDialog() : base("审核不通过", new Size(420, 200))
        {
            // The memo is added before the label so that WinForms docks the label to the top
            // first, and the memo then fills the space left below it.
            Body.Controls.Add(txtReason);
            Body.Controls.Add(new LabelControl { Text = "不通过原因：", Dock = DockStyle.Top });
            // 原因是多行文本，回车换行而不是确定
            AcceptButton = null;
        }

        protected override bool Accept()
        {
            // The trimmed text is what Result gets, so leading and trailing spaces are never kept;
            // a false return rejects the input and leaves Result unchanged.
            string reason = txtReason.Text.Trim();
            if (string.IsNullOrWhiteSpace(reason))
            {
                XtraMessageBox.Show("请填写不通过原因", "审核不通过");
                return false;
            }
            Result = reason;
            return true;
        }
    }
}
