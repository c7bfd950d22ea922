/*
 * Edits the condition-based pick-up settings: comma-separated product and account lists, stored as
 * a local XML file through HandelXmlFile. The constructor loads the saved scanNoCnumQuery, and
 * Accept writes a new one back over the previous file.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace xml.Express
{
    /// <summary>
    /// 条件取单设置：产品与账号（逗号分隔），保存在本地 XML
    /// </summary>
    public class frmSetScanQuery : ExpressDialog
    {
        private readonly HandelXmlFile _HandelXmlFile = new HandelXmlFile();
        private readonly TextEdit txtcemskind = new TextEdit(), txtaccount = new TextEdit();

        public frmSetScanQuery() : base("条件取单设置", new Size(420, 150))
        {
            Body.Controls.Add(NewFields(("产品(逗号分隔)", txtcemskind), ("账号(逗号分隔)", txtaccount)));
            // Returns null when no settings file exists yet, so both boxes start empty on first
            // use.
            var model = _HandelXmlFile.OpenFiles<scanNoCnumQuery>();
            txtcemskind.Text = model?.cemskind;
            txtaccount.Text = model?.account;
        }

        protected override bool Accept()
        {
            if (string.IsNullOrWhiteSpace(txtcemskind.Text) && string.IsNullOrWhiteSpace(txtaccount.Text))
            {
                XtraMessageBox.Show("产品和账号至少填写一项", "条件取单设置");
                return false;
            }
            // Saved only when at least one box has text. Values are trimmed, but the comma lists
            // are not split or checked.
            _HandelXmlFile.SaveFiles(new scanNoCnumQuery { cemskind = txtcemskind.Text.Trim(), account = txtaccount.Text.Trim() });
            return true;
        }
    }
}
