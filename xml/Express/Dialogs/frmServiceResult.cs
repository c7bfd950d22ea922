/*
 * Shows the rate-query text returned by the server in a read-only, scrollable multiline box. A
 * null text displays as empty, and only OK is offered.
 */
using System.Drawing;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 运费查询结果（服务端返回的文本）
    /// </summary>
    public class frmServiceResult : ExpressDialog
    {
        public frmServiceResult(string rateText) : base("运费查询", new Size(560, 380))
        {
            Body.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = rateText ?? "" });
            BtnCancel.Visible = false;
        }
    }
}
