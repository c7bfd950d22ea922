/*
 * Fills in a row in each of two grids of the product channel rule editor the way a user does. For
 * each grid it selects the tab, moves the current cell to the last row, opens the editor, changes
 * the value and ends the edit. It then presses OK and reads the saved channel and content rows
 * back by the new rule's id.
 */
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using xml.Business;
using Xunit;

namespace Business.Tests
{
    /// <summary>The rows of 产品渠道规则 entered in the grids' new item rows, as the user enters them.</summary>
    [Collection("server")]
    public class GridUseTests
    {
        /// <summary>The grid on its tab, its new item row's cell focused and its editor open.</summary>
        private static DataGridView EditNewRow(Form form, string tab, string grid)
        {
            Ui.Field<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Ui.Field<XtraTabPage>(form, tab);
            // Lets the tab switch and the grid's layout take effect before its cells are used.
            Application.DoEvents();
            // The GridControl must host exactly one DataGridView, which does the editing.
            var display = Ui.Field<GridControl>(form, grid).Controls.OfType<DataGridView>().Single();
            // The last row is the one still empty for a new item.
            display.CurrentCell = display[0, display.RowCount - 1];
            display.BeginEdit(true);
            return display;
        }

        [Fact]
        public void Channel_picked_and_contents_typed_in_the_new_rows_are_saved()
        {
            using (var form = Ui.Open("xml.Business.frmProductChannelEdit"))
            {
                var channels = EditNewRow(form, "tbchannels", "dgvchannel");
                var drop = (ComboBox)channels.EditingControl;
                Assert.Equal(-1, drop.SelectedIndex); // opening the drop-down picks nothing
                // Picked by its shown text; the stored value is a channel code, checked below.
                drop.SelectedItem = "UPS 香港●UPS 香港快捷";
                Assert.True(channels.EndEdit());
                var contents = EditNewRow(form, "tbcontent", "dgvcontent");
                contents.EditingControl.Text = "CLOTHES";
                Assert.True(contents.EndEdit());
                Ui.Answering(() => Ui.Call(form, "btnOk_Click", null, null));

                var id = ((frmProductChannelEdit)form).Result.id;
                using (var db = Ui.Db())
                {
                    // group_concat joins every row of the rule, so a second saved row would show
                    // up as a comma-separated extra.
                    Assert.Equal("UPS-HK-EXP", db.ExecuteScalar<string>("SELECT group_concat(channel_code) FROM ffa_channel_select_channel WHERE select_id = @id", new { id }));
                    Assert.Equal("CLOTHES", db.ExecuteScalar<string>("SELECT group_concat(contents) FROM ffa_channel_select_content WHERE select_id = @id", new { id }));
                }
            }
        }
    }
}
