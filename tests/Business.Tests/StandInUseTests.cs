using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Xunit;

namespace Business.Tests
{
    /// <summary>产品渠道规则's jobs that rest on how the DevExpress controls behave when used by hand.</summary>
    [Collection("server")]
    public class StandInUseTests
    {
        [Fact]
        public void Third_party_ticked_in_the_focused_payment_list_shows_its_account_tab()
        {
            using (var form = Ui.Open("xml.Business.frmProductChannelEdit"))
            {
                // ticked in the list as a click does, the list holding the focus
                var freight = Ui.Field<CheckedListBoxControl>(form, "txtbill_paymenttype");
                var list = freight.Controls.OfType<CheckedListBox>().Single();
                list.Select();
                list.SetItemCheckState(freight.Items.Cast<CheckedListBoxItem>().ToList().FindIndex(i => (string)i.Value == "T"), CheckState.Checked);
                Application.DoEvents();

                TabControl tabs = Ui.Field<XtraTabControl>(form, "xtraTabControl1");
                Assert.Contains(Ui.Field<XtraTabPage>(form, "tbBillThirdPartyAccount"), tabs.TabPages.Cast<TabPage>());
                Assert.Equal("基本信息", tabs.SelectedTab.Text);
            }
        }
    }
}
