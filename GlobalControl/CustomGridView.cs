using DevExpress.XtraGrid.Views.Grid;

namespace GlobalControl
{
    /// <summary>
    /// The popup view of the CustomGridLookUpEdit look-ups; the designers set only standard
    /// GridView options on it.
    /// </summary>
    public class CustomGridView : GridView
    {
    }
}
