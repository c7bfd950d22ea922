/*
 * Configures a grid lookup editor for type-ahead entry. It allows a null value and best-fits the
 * dropdown view's columns. It hides the footer, auto-completes typed text, opens the popup as soon
 * as typing starts, and keeps the text box editable.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;

namespace GlobalControl
{
    [ToolboxItem(true)]
    [ToolboxItemFilter("System.Windows.Forms")]
    [ToolboxBitmap(typeof(GridLookUpEdit))]
    [ProvideProperty("IconAlignment", typeof(GridLookUpEdit))]
    [ProvideProperty("LookUpEdit", typeof(GridLookUpEdit))]
    [Description("DevExpress自定义GridLookUp控件")]

    public class UserAutoCompleteGridLookUpEdit : CustomGridLookUpEdit
    {
        public UserAutoCompleteGridLookUpEdit()
        {
            Properties.AllowNullInput = DefaultBoolean.True;
            Properties.View.BestFitColumns();
            Properties.ShowFooter = false;
            Properties.AutoComplete = true;
            Properties.ImmediatePopup = true;
            // The Standard style lets the user type into the edit box rather than only pick from
            // the list.
            Properties.TextEditStyle = TextEditStyles.Standard;

        }
    }
}
