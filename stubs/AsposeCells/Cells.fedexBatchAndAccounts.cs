// Stand-in for Aspose.Cells' Cells.CopyRow: copies one row (values and styles) from a sheet into a row of this one.
using System.Linq;

namespace Aspose.Cells
{
    public partial class Cells
    {
        public void CopyRow(Cells sourceCells, int sourceRowIndex, int destinationRowIndex)
        {
            foreach (Cell source in sourceCells.All.Where(c => c.Row == sourceRowIndex).ToList())
            {
                Cell target = this[destinationRowIndex, source.Column];
                target.Value = source.Value;
                target.DisplayText = source.DisplayText;
                target.StyleValue = source.StyleValue?.Clone();
            }
        }
    }
}
