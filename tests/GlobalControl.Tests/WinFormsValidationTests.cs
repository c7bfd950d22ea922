/*
 * Checks the plain WinForms extender, UserValidateExtender, with two rules: an 11-digit phone rule
 * that allows an empty value, and a required name. Results are read through the extender's private
 * ErrorProvider.
 */
using GlobalControl.ValidateExtender;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GlobalControl.Tests
{
    [Collection("UI")]
    public class WinFormsValidationTests
    {
        private static string ShownError(UserValidateExtender extender, Control control)
        {
            // Reads the private field err as a standard ErrorProvider, whose GetError returns an
            // empty string when no error is set; the checks for a cleared error rely on that.
            var provider = (ErrorProvider)typeof(UserValidateExtender).GetField("err", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(extender);
            return provider.GetError(control);
        }

        [Fact]
        public void UserValidateExtender_shows_and_clears_the_error_of_a_plain_text_box()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var phone = new TextBox();
                    var name = new TextBox { Top = 30 };
                    form.Controls.AddRange(new Control[] { phone, name });
                    var extender = new UserValidateExtender();
                    extender.SetError(phone, new RegexContext { RegexExpression = @"^\d{11}$", ErrMsg = "电话格式错误", AllowEmpty = true, ShowMethod = ValidateShowMethod.ErrorProderMethod });
                    extender.SetError(name, new RegexContext { AllowEmpty = false, EmptyMsg = "请输入姓名", ShowMethod = ValidateShowMethod.ErrorProderMethod });
                    form.Show();

                    // Five digits fail the rule, which needs exactly 11.
                    phone.Text = "12345";
                    Assert.Equal("电话格式错误", ShownError(extender, phone));   // checked as it is typed
                    Assert.False(extender.Validated);
                    Assert.Equal("请输入姓名", ShownError(extender, name));

                    phone.Text = "13800138000";
                    // A name padded with spaces still counts as filled in.
                    name.Text = "  张三 ";
                    Assert.True(extender.Validated);
                    Assert.Equal("", ShownError(extender, phone));
                    Assert.Equal("", ShownError(extender, name));
                }
            });
        }
    }
}
