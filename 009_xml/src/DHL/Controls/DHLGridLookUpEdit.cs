using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using GlobalControl;
using System.ComponentModel;

namespace xml.DHL.Controls
{
    /// <summary>
    /// DHL look-up (country, country code): a CustomGridLookUpEdit that opens on the first key and
    /// completes the text while typing; empty input clears it.
    /// </summary>
    [Description("DHL下拉选择控件"), ToolboxItemFilter("System.Windows.Forms")]
    public class DHLGridLookUpEdit : CustomGridLookUpEdit
    {
        public DHLGridLookUpEdit()
        {
            Properties.AllowNullInput = DefaultBoolean.True;
            Properties.ShowFooter = false;
            Properties.AutoComplete = true;
            Properties.ImmediatePopup = true;
            Properties.TextEditStyle = TextEditStyles.Standard;
        }
    }
}
