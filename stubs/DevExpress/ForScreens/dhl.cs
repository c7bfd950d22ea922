// Stands in for DevExpress (WinForms suite): members the DHL single-shipment screen and its dialogs call.
namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>When the form is shown (AfterInitialization: once its Load has run).</summary>
        protected virtual FormShowMode ShowMode => FormShowMode.Default;
    }
}
