/*
 * Checks that Pager keeps the total of 25 from one paging handler when a later handler returns 0:
 * 25 rows at 10 a page gives 3 pages.
 */
using GlobalControl.PageSize;
using Xunit;

namespace GlobalControl.Tests
{
    [Collection("UI")]
    public class PagingTests
    {
        [Fact]
        public void A_preparing_handler_returning_zero_does_not_hide_the_count()
        {
            Ui.Run(() =>
            {
                var pager = new Pager { PageSize = 10 };
                pager.EventPaging += e => 25;
                pager.EventPaging += e => 0;   // frmCustomizeGridView only prepares the column list

                pager.Query();

                Assert.Equal(25, pager.NMax);
                Assert.Equal(3, pager.PageCount);
            });
        }
    }
}
