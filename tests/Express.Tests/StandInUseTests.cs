/*
 * Tests run against the one form held by the shared fixture, reaching its private controls by
 * field name and driving them as a user would, with clicks and text changes. The form's state
 * carries over from test to test, so a test that changes a shared field puts it back before it
 * ends.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GlobalControl;
using xml.Express.Controls;
using xml.Controls.PictureViewer;
using Xunit;

namespace Express.Tests
{
    /// <summary>快件录入's jobs that rest on how the DevExpress controls behave when used by hand.</summary>
    [Collection("express")]
    public class StandInUseTests
    {
        private readonly ExpressFixture m_fixture;

        public StandInUseTests(ExpressFixture fixture) { m_fixture = fixture; }

        /// <summary>
        /// Reads the named private field of the fixture's form and returns it as T.
        /// </summary>
        private T F<T>(string name) where T : class => ExpressTests.Field<T>(m_fixture.Form, name);

        [Fact]
        public void Picture_ShippingIsSwitchedOffByASecondClick()
        {
            var button = F<PictureViewer>("pictureViewer").btnShippingByPicture;
            button.PerformClick();
            Assert.False(F<TextEdit>("txtcnum").Enabled);

            // The second click unchecks the button and enables the number box again.
            button.PerformClick();
            Assert.False(button.Checked);
            Assert.True(F<TextEdit>("txtcnum").Enabled);
        }

        [Fact]
        public void ReceiverCompany_UnregisteredWarningIsShownWhole()
        {
            F<CustomGridLookUpEdit>("txtchannel_code").EditValue = "DHL-HK-WPX";
            F<TextEdit>("txtreceiver_company").Text = "ACME TRADING";
            var warning = F<ucValComponent>("ucValReciverCompany");
            Assert.Equal(ValidateStatus.InValid, warning.ValidateStatus);
            // Runs pending messages so the warning's layout is updated for the new text before it
            // is measured.
            Application.DoEvents();

            Assert.Equal("收件人公司未登记：ACME TRADING", warning.Text);
            Assert.True(warning.Visible);
            // The control must be at least as wide as its text drawn in its own font, so the text
            // is not cut off.
            Assert.True(warning.Width >= TextRenderer.MeasureText(warning.Text, warning.Appearance.Font).Width, "width " + warning.Width);
            // Clears the shared form so later tests do not start with this warning.
            F<TextEdit>("txtreceiver_company").Text = "";
        }
    }
}
