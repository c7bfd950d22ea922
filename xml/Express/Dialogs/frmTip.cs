/*
 * Shows validation feedback, grouped as errors, warnings and notices, in a read-only box. The
 * caption is the response title, or a default when the title is blank. OK is disabled whenever the
 * response holds any error.
 */
using GalvaDex.Model.Express;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 验证提示：错误、警告、注意事项；有错误时不能确定继续
    /// </summary>
    public class frmTip : ExpressDialog
    {
        private readonly TextBox txtMessage = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public frmTip(validate_response response) : base(string.IsNullOrWhiteSpace(response?.Title) ? "提示" : response.Title, new Size(520, 340))
        {
            var text = new StringBuilder();
            // Adds a bracketed heading, one line per message and a blank line. Null or empty
            // groups add nothing.
            void Append(string caption, System.Collections.Generic.List<Error> errors)
            {
                if (errors == null || errors.Count == 0) return;
                text.AppendLine("【" + caption + "】");
                foreach (var error in errors) text.AppendLine(error.Message);
                text.AppendLine();
            }
            Append("错误", response?.Errors);
            Append("警告", response?.Warrings);
            Append("注意", response?.Notices);
            // Normalises line breaks for the TextBox. AppendLine's "\r\n" first becomes "\r\r\n"
            // and then "\r\n" again, while a bare "\n" inside a message becomes "\r\n".
            txtMessage.Text = text.ToString().Replace("\n", "\r\n").Replace("\r\r", "\r");
            Body.Controls.Add(txtMessage);
            // 有错误只能取消
            BtnOk.Enabled = !(response?.Errors?.Any() ?? false);
        }
    }
}
