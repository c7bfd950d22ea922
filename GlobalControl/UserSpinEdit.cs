using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace GlobalControl
{
    /// <summary>
    /// The number editor of the shipment screens; they use it with the standard SpinEdit members.
    /// </summary>
    [ToolboxItem(true)]
    public class UserSpinEdit : SpinEdit
    {
    }

    /// <summary>
    /// The in-grid (ColumnEdit) form of UserSpinEdit.
    /// </summary>
    public class RepositoryItemUserSpinEdit : RepositoryItemSpinEdit
    {
    }
}
