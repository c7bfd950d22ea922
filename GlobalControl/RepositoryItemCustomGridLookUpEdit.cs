using DevExpress.XtraEditors.Repository;

namespace GlobalControl
{
    /// <summary>
    /// The in-grid (ColumnEdit) form of CustomGridLookUpEdit; the screens use it with the standard
    /// look-up settings only.
    /// </summary>
    public class RepositoryItemCustomGridLookUpEdit : RepositoryItemGridLookUpEdit
    {
    }
}
