using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using GlobalControl;
using System.ComponentModel;

namespace xml.DHL.Controls
{
    /// <summary>
    /// DHL look-up (country, country code): a CustomGridLookUpEdit that opens on the first key and
    /// completes the text while typing; empty input clears it. A value set otherwise than by a pick
    /// in the drop-down (a scanned record's country code) selects its row as a pick does, so the
    /// screen's ItemSelected handler fills the paired country box.
    /// </summary>
    [Description("DHL下拉选择控件"), ToolboxItemFilter("System.Windows.Forms")]
    public class DHLGridLookUpEdit : CustomGridLookUpEdit
    {
        private bool _closing;

        public DHLGridLookUpEdit()
        {
            Properties.AllowNullInput = DefaultBoolean.True;
            Properties.ShowFooter = false;
            Properties.AutoComplete = true;
            Properties.ImmediatePopup = true;
            Properties.TextEditStyle = TextEditStyles.Standard;
            CloseUp += (s, e) => _closing = true;
            Closed += (s, e) => _closing = false;
            EditValueChanged += (s, e) => { if (!_closing && !IsPopupOpen) OnItemSelected(); };
        }
    }
}
