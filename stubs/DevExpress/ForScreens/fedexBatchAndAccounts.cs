// Stands in for DevExpress (WinForms suite): the members the FedEx account screens call beyond the rest of
// the stand-in.
using System.ComponentModel;

namespace DevExpress.XtraGrid
{
    /// <summary>The designer casts the split container to ISupportInitialize (its BeginInit/EndInit are there).</summary>
    public partial class GridSplitContainer : ISupportInitialize
    {
    }
}
