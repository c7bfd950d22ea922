/*
 * Dialog that asks for an import customs code and returns it through ImportHSCode once Accept's
 * digit-count check passes.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Linq;

namespace xml.Express
{
    /// <summary>
    /// 输入进口海关编码（6~10 位数字）
    /// </summary>
    public class frmHSCode : ExpressDialog
    {
        private readonly TextEdit txtHSCode = new TextEdit();

        public string ImportHSCode { get; private set; }

        public frmHSCode() : base("进口海关编码", new Size(360, 120))
        {
            Body.Controls.Add(NewFields(("海关编码", txtHSCode)));
        }

        protected override bool Accept()
        {
            // Non-digits are dropped before the length check. For example, "8471.30-00" becomes
            // "84713000", which has 8 digits and is accepted, while "8471" makes Accept return
            // false.
            var code = new string(txtHSCode.Text.Where(char.IsDigit).ToArray());
            if (code.Length < 6 || code.Length > 10)
            {
                XtraMessageBox.Show("海关编码为 6~10 位数字", "进口海关编码");
                return false;
            }
            ImportHSCode = code;
            return true;
        }
    }
}
