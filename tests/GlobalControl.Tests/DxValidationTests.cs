/*
 * Drives UserDXValidateExtender on DevExpress text edits inside a shown form: regex rules,
 * required values, text-changed checks, custom checks, and an event that overrides the regex. The
 * error each control shows is read straight from the extender's private provider. Validated serves
 * both as the overall result and as the call that puts errors on every registered control. All
 * classes share the UI collection, so none of these tests runs at the same time as another test in
 * that collection.
 */
using DevExpress.XtraEditors;
using GlobalControl.ValidateExtender;
using System.Reflection;
using Xunit;
using DXErrorProvider = DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider;

namespace GlobalControl.Tests
{
    [Collection("UI")]
    public class DxValidationTests
    {
        private static string ShownError(UserDXValidateExtender extender, System.Windows.Forms.Control control)
        {
            // Uses reflection on the private field err, so renaming that field or changing its
            // type from DXErrorProvider breaks every assertion that uses this helper.
            var provider = (DXErrorProvider)typeof(UserDXValidateExtender).GetField("err", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(extender);
            return provider.GetError(control);
        }

        [Fact]
        public void A_wrong_value_shows_its_error_fails_Validated_and_a_right_value_clears_it()
        {
            Ui.Run(() =>
            {
                using (var form = new XtraForm())
                {
                    var email = new TextEdit();
                    var name = new TextEdit { Top = 30 };
                    form.Controls.AddRange(new System.Windows.Forms.Control[] { email, name });
                    var extender = new UserDXValidateExtender();
                    // as the designers write them: every show-method name there is the default (error icon)
                    extender.SetError(email, new RegexContext { RegexExpression = @"^\S+@\S+\.\S+$", ErrMsg = "邮箱格式错误", ShowMethod = ValidateShowMethod.ErrorProderMethod });
                    extender.SetError(name, new RegexContext { AllowEmpty = false, EmptyMsg = "请输入收件人", ShowMethod = ValidateShowMethod.ErrorProderMethod });
                    form.Show();

                    email.Text = "abc";
                    Assert.Equal("邮箱格式错误", ShownError(extender, email));   // checked as it is typed
                    Assert.False(extender.Validated);
                    // The name edit was never typed in, so its required-value error can only come
                    // from the Validated call above, which checks every registered control.
                    Assert.Equal("请输入收件人", ShownError(extender, name));

                    email.Text = "a@b.cn";
                    name.Text = "张三";
                    Assert.True(extender.Validated);
                    // A passing value clears the shown error to an empty string rather than
                    // leaving the old message.
                    Assert.Equal("", ShownError(extender, email));
                    Assert.Equal("", ShownError(extender, name));
                }
            });
        }

        [Fact]
        public void Custom_and_OnTextChanged_checks_report_through_SetError_until_Clear()
        {
            Ui.Run(() =>
            {
                using (var form = new XtraForm())
                {
                    var weight = new TextEdit { Text = "1" };
                    form.Controls.Add(weight);
                    var extender = new UserDXValidateExtender();
                    bool invoiceOk = false;
                    // The handler runs whenever the weight text changes and reports through the
                    // context. Text that is not a number, or a number of zero or less such as "0",
                    // gets the message.
                    extender.OnTextChanged(weight, context =>
                    {
                        decimal value;
                        if (!decimal.TryParse(weight.Text.Trim(), out value) || value <= 0)
                        {
                            context.SetError(weight, "重量需要大于0的值");
                        }
                    });
                    // The custom check names no control, so its message is filed under the empty
                    // key and read back through GetCustomErrors. invoiceOk is captured by the
                    // closure, so each run sees its current value.
                    extender.Custom(context =>
                    {
                        if (!invoiceOk)
                        {
                            context.SetError("", "发票信息有误");
                        }
                    });
                    form.Show();

                    weight.Text = "0";
                    Assert.Equal("重量需要大于0的值", ShownError(extender, weight));

                    Assert.False(extender.Validated);
                    Assert.Equal(new[] { "发票信息有误" }, extender.GetCustomErrors()[""]);

                    // Clear removes both the shown error and the custom messages, while the empty
                    // key can still be read and holds an empty list.
                    extender.Clear();
                    Assert.Equal("", ShownError(extender, weight));
                    Assert.Empty(extender.GetCustomErrors()[""]);

                    weight.Text = "2.5";
                    invoiceOk = true;
                    Assert.True(extender.Validated);
                }
            });
        }

        [Fact]
        public void An_extender_event_replaces_the_regex_and_its_message_is_shown()
        {
            Ui.Run(() =>
            {
                using (var form = new XtraForm())
                {
                    var account = new TextEdit();
                    form.Controls.Add(account);
                    var check = new UserValidateExtenderEvent();
                    check.validateEvent += (object value, ValidateEventArgs e) =>
                    {
                        if ((string)value == "BLACK")
                        {
                            e.Cancel = true;
                            e.Message = "该账号已被列入黑名单";
                        }
                    };
                    var extender = new UserDXValidateExtender();
                    extender.SetError(account, new RegexContext { RegexExpression = @"^\d+$", ErrMsg = "账号只能是数字", ExtenderEvent = check });
                    form.Show();

                    account.Text = "BLACK";
                    Assert.False(extender.Validated);
                    Assert.Equal("该账号已被列入黑名单", ShownError(extender, account));

                    account.Text = "ABC";   // the event passes it; the regex is not consulted
                    Assert.True(extender.Validated);
                }
            });
        }
    }
}
