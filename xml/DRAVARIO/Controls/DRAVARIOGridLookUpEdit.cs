/*
 * Sets the base editor's defaults in its constructor: empty input is allowed, the popup grid's
 * columns are fitted, the footer is hidden, and auto-complete is on. The popup also opens as soon
 * as the user types.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using GlobalControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace xml.DRAVARIO.Controls
{
    /// <summary>
    /// DRAVARIOGridLookUpEdit
    /// </summary>
    [Description("DevExpress自定义自动完成控件"), ToolboxItemFilter("System.Windows.Forms")]
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.GridLookUpEdit))]
    [ProvideProperty("LookUpEdit", typeof(DevExpress.XtraEditors.GridLookUpEdit))]
    [ProvideProperty("IconAlignment", typeof(DevExpress.XtraEditors.GridLookUpEdit))]
    public class DRAVARIOGridLookUpEdit : CustomGridLookUpEdit
    {
        /// <summary>
        /// DRAVARIOGridLookUpEdit
        /// </summary>
        public DRAVARIOGridLookUpEdit()
        {
            Properties.AllowNullInput = DefaultBoolean.True;
            Properties.View.BestFitColumns();
            Properties.ShowFooter = false;
            Properties.AutoComplete = true;
            Properties.ImmediatePopup = true;
            // The Standard style lets users type free text, which the subclass's ProcessNewValue
            // handler turns into new rows.
            Properties.TextEditStyle = TextEditStyles.Standard;
        }
    }
}
