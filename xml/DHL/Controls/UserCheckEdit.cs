/*
 * A DevExpress check box that also toggles its checked state when Enter is pressed while it has
 * focus.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace xml.DHL.Controls
{
    public class UserCheckEdit : CheckEdit
    {
        public UserCheckEdit()
        {
            KeyDown += User_KeyDown;
        }

        private void User_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must be exactly Return, so Enter held with Shift, Ctrl or Alt leaves the
            // state unchanged.
            if (e.KeyData == Keys.Return)
            {
                if (this.Checked)
                {
                    this.Checked = false;
                }
                else
                {
                    this.Checked = true;
                }
            }
        }
    }
}
