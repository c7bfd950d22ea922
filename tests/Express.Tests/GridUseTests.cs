using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using GalvaDex.Model.Express;
using Xunit;

namespace Express.Tests
{
    /// <summary>The invoice lines entered in the grid's cells, as the user enters them.</summary>
    public partial class ExpressTests
    {
        /// <summary>The invoice grid on its tab (Ctrl+F2) and the display cell of a column's field in a row.</summary>
        private DataGridView InvoiceGrid()
        {
            F<XtraTabControl>("tbcInfo").SelectedTabPage = F<XtraTabPage>("xtraTabPage2");
            Application.DoEvents();
            return F<GridControl>("dgvCustomsItems").Controls.OfType<DataGridView>().Single();
        }

        /// <summary>Opens the cell's editor, types the text (null: types nothing) and leaves the cell.</summary>
        private static bool Enter(DataGridView grid, string column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            if (text != null) grid.EditingControl.Text = text;
            return grid.EndEdit();
        }

        [Fact]
        public void InvoiceLine_TypedInTheNewRowIsSavedWhole()
        {
            Fill("T-GRID-1");
            var grid = InvoiceGrid();
            Assert.True(Enter(grid, "gridColumn1", 0, "USB CABLE"));
            Assert.Equal(2, grid.RowCount); // the line and the new item row under it
            Enter(grid, "gridColumn2", 0, "2");
            Enter(grid, "gridColumn3", 0, "60");
            Enter(grid, "gridColumn8", 0, null); // the origin's drop-down opened and left as it was
            Run("btnSave_Click");

            Assert.Equal("成功", WaitTask("T-GRID-1").status);
            const string line = " FROM ffa_express_customsitem i JOIN ffa_express_customsinfo c ON c.id = i.customsinfo_id JOIN ffa_express e ON e.id = c.express_id WHERE e.refno = 'T-GRID-1'";
            Assert.Equal(1L, m_fixture.Scalar("SELECT COUNT(*)" + line));
            Assert.Equal("USB CABLE|2|60|CN", m_fixture.Scalar("SELECT i.description || '|' || i.quantity || '|' || i.value || '|' || i.origin_countrycode" + line));
        }

        [Fact]
        public void InvoiceLine_DeletedWhileItsQuantityIsRefused_LeavesTheSaveFree()
        {
            Fill("T-GRID-2");
            var items = (BindingList<ffa_express_customsitem_dto>)F<GridControl>("dgvCustomsItems").DataSource;
            items.Add(new ffa_express_customsitem_dto { description = "USB CABLE", quantity = 2, value = 60, currency = "USD", quantity_unit = "PCS", origin_countrycode = "CN" });
            items.Add(new ffa_express_customsitem_dto { description = "HDMI CABLE", quantity = 1, value = 5, currency = "USD", quantity_unit = "PCS", origin_countrycode = "CN" });
            var grid = InvoiceGrid();
            Assert.False(Enter(grid, "gridColumn2", 1, "0")); // 请填写正整数的数量: the editor stays open
            Call("gridControl_ProcessGridKey", F<GridControl>("dgvCustomsItems"), new KeyEventArgs(Keys.Delete));
            Run("btnSave_Click");

            Assert.Equal("成功", WaitTask("T-GRID-2").status);
            Assert.Equal("USB CABLE", m_fixture.Scalar("SELECT i.description FROM ffa_express_customsitem i JOIN ffa_express_customsinfo c ON c.id = i.customsinfo_id JOIN ffa_express e ON e.id = c.express_id WHERE e.refno = 'T-GRID-2'"));
        }
    }
}
