/*
 * Pages 45 items through a Pager bound to a UserGridControl. It records the text the view draws in
 * each row indicator, to check that row numbers continue across pages rather than starting again
 * at 1.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GlobalControl.PageSize;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GlobalControl.Tests
{
    [Collection("UI")]
    public class GridTests
    {
        public class Provider
        {
            public int id { get; set; }
            public string name { get; set; }
        }

        [Fact]
        public void UserGridControl_numbers_its_rows_by_the_page_of_its_Pager()
        {
            Ui.Run(() =>
            {
                using (var form = new XtraForm { Width = 500, Height = 400 })
                {
                    var all = Enumerable.Range(1, 45).Select(i => new Provider { id = i, name = "provider " + i }).ToList();
                    var grid = new UserGridControl { Dock = DockStyle.Fill };
                    var view = new GridView();
                    grid.MainView = view;
                    var pager = new Pager { Dock = DockStyle.Bottom, PageSize = 20, FiledOrder = "id" };
                    grid.Pager = pager;
                    // The paging handler puts the current page in the grid and returns the total.
                    // With 45 items and 20 per page, the pager counts ceil(45 / 20) = 3 pages.
                    pager.EventPaging += e =>
                    {
                        grid.DataSource = all.OrderBy(p => p.id).Skip((pager.PageIndex - 1) * pager.PageSize).Take(pager.PageSize).ToList();
                        return all.Count;
                    };
                    var numbers = new Dictionary<int, string>();
                    // Only data rows, with handles 0 and up, are recorded. The numbers are cleared
                    // before each redraw, so text left from the first page cannot pass the check.
                    view.CustomDrawRowIndicator += (s, e) =>
                    {
                        if (e.RowHandle >= 0) numbers[e.RowHandle] = e.Info.DisplayText;
                    };
                    form.Controls.Add(grid);
                    form.Controls.Add(pager);
                    form.Show();

                    pager.Query();
                    Assert.Equal(3, pager.PageCount);
                    form.Refresh();
                    Ui.Pump(200);
                    Assert.Equal("1", numbers[0]);

                    pager.Controls[0].Controls.OfType<Button>().Single(b => b.Text == "下一页").PerformClick();
                    numbers.Clear();
                    form.Refresh();
                    Ui.Pump(200);
                    Assert.Equal(2, pager.PageIndex);
                    Assert.Equal(21, ((List<Provider>)grid.DataSource)[0].id);
                    // Row handle 0 on page 2 is the 21st item: (2 - 1) x 20 + 0 + 1 = 21.
                    Assert.Equal("21", numbers[0]);
                    Assert.Equal("22", numbers[1]);
                }
            });
        }
    }
}
