/*
 * Checks that Enter moves focus in tab order: UserNumericUpDown with EnterKey moves on to the
 * first text box, and the extender moves that box on to the second. SendKeys only queues keys for
 * the focused window, so each result is checked in a later block, after the queue has been
 * handled.
 */
using System.Windows.Forms;
using Xunit;

namespace GlobalControl.Tests
{
    [Collection("UI")]
    public class FocusTests
    {
        [Fact]
        public void Enter_moves_to_the_next_control()
        {
            Form form = null;
            TextBox first = null, second = null;
            UserNumericUpDown number = null;
            Ui.Run(() =>
            {
                form = new Form();
                number = new UserNumericUpDown { EnterKey = true, TabIndex = 0 };
                first = new TextBox { Top = 30, TabIndex = 1 };
                second = new TextBox { Top = 60, TabIndex = 2 };
                form.Controls.AddRange(new Control[] { number, first, second });
                var extender = new EnterNextControlExtender();
                extender.SetEnterNext(first, true);
                form.Show();
                Ui.Activate(form);
            });
            Ui.Idle();
            Ui.Run(() =>
            {
                number.Value = 123456789012m;   // above NumericUpDown's usual maximum of 100
                number.Focus();
                SendKeys.Send("{ENTER}");
            });
            Ui.Idle();
            Ui.Run(() =>
            {
                Assert.True(first.Focused);
                // Moving on must not clamp or reset the large value that was set before Enter.
                Assert.Equal(123456789012m, number.Value);
                SendKeys.Send("{ENTER}");
            });
            Ui.Idle();
            Ui.Run(() =>
            {
                Assert.True(second.Focused);
                form.Close();
            });
        }
    }
}
