/*
 * Checks the text of WinForms controls against per-control rules and reports failures through a
 * warning balloon or an ErrorProvider icon. Each control gets one RegexContext in items, created
 * on first access through GetError or SetError. SetError copies the rule values and hooks
 * TextChanged, so controls with ValidateOnTextChanged are checked as the user types, while reading
 * Validated checks every registered control. Each check runs in a fixed order: the empty test,
 * then the ExtenderEvent handler, which alone decides the result when present, then the regex. Any
 * failure clears the shared _validated flag.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GlobalControl.ValidateExtender
{
	[ProvideProperty("IconAlignment", typeof(Control))]
	[ProvideProperty("Error", typeof(Control))]
	[ToolboxItemFilter("System.Windows.Forms")]
	public class UserValidateExtender : Component, IExtenderProvider
	{
		/// <summary>
		/// Keys are always controls here. There is no per-field error list; one shared flag records
		/// failures.
		/// </summary>
		private readonly Hashtable items;

		private readonly ErrorProvider err;

		private ToolTip tip;

		[Category("验证")]
		[Description("验证所有的控件")]
		public bool Validated
		{
			// Reading this property re-runs every check and refreshes what is shown on screen.
			get
			{
				ValidateAll();
				return _validated;
			}
		}

		/// <summary>
		/// Set to false by every failing check, including those triggered by typing, but set back
		/// to true only at the start of ValidateAll.
		/// </summary>
		private bool _validated = true;
		
		public UserValidateExtender()
		{
			items = new Hashtable();
			err = new ErrorProvider();
			tip = new ToolTip();
			err.BlinkStyle = ErrorBlinkStyle.NeverBlink;
		}

		public bool CanExtend(object extendee)
		{
			return extendee is Control && !(extendee is Form) && !(extendee is ToolBar) && !(extendee is System.Windows.Forms.Button) && !(extendee is Label);
		}

		public RegexContext GetError(Control control)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}
			// Reading a control's rule registers it with a default context, so ValidateAll checks
			// it from then on.
			return EnsurePropertiesExists(control);
		}

		public void SetError(Control control, RegexContext value)
		{
			RegexContext regexContext = EnsurePropertiesExists(control);
			regexContext.ValidateOnTextChanged = value.ValidateOnTextChanged;
			regexContext.RegexExpression = value.RegexExpression;
			regexContext.ErrMsg = value.ErrMsg;
			regexContext.AllowEmpty = value.AllowEmpty;
			regexContext.EmptyMsg = value.EmptyMsg;
			regexContext.ShowMethod = value.ShowMethod;
			regexContext.RemoveSpace = value.RemoveSpace;
			regexContext.ExtenderEvent = value.ExtenderEvent;
			// Removing the handler first keeps it attached once, even if SetError is called again.
			control.TextChanged -= text_TextChanged;
			control.TextChanged += text_TextChanged;
		}

		private void text_TextChanged(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			foreach (DictionaryEntry item in items)
			{
				// Keys are unique, so at most one entry matches. Controls with
				// ValidateOnTextChanged off are checked only when Validated is read.
				if (item.Key.Equals(control) && ((RegexContext)item.Value).ValidateOnTextChanged)
				{
					ValiateMethod(item);
				}
			}
		}

		private RegexContext EnsurePropertiesExists(Control key)
		{
			RegexContext regexContext;
			if (items.ContainsKey(key))
			{
				regexContext = (RegexContext)items[key];
			}
			else
			{
				regexContext = new RegexContext("");
				items.Add(key, regexContext);
			}
			return regexContext;
		}

		private void ValidateAll()
		{
			// Reset before the pass. Any single failing field sets it to false.
			_validated = true;
			foreach (DictionaryEntry item in items)
			{
				ValiateMethod(item);
			}
		}

		private bool ValiateMethod(DictionaryEntry item)
		{
			Control control = (Control)item.Key;
			RegexContext regexContext = (RegexContext)item.Value;
			string text = control.Text;
			if (regexContext.RemoveSpace)
			{
				text = text.Trim();
			}
			if (regexContext != null)
			{
				if (!regexContext.AllowEmpty)
				{
					// With RemoveSpace on, "  " trims to "" and fails with EmptyMsg. With it off,
					// "  " counts as filled and passes.
					if ((regexContext.RemoveSpace && text.Trim() == "") || text == "")
					{
						this.ShowErrorMessage(control, regexContext.ShowMethod, regexContext.EmptyMsg);
						this._validated = false;
						return false;
					}
				}
				// Clears any earlier message so a field that now passes shows nothing.
				this.ShowErrorMessage(control, regexContext.ShowMethod, "");

				if (regexContext.ExtenderEvent != null)
				{
					var ee = regexContext.ExtenderEvent.GetvalidateEvent;
					ValidateEventArgs ea = new ValidateEventArgs();
					if (ee != null)
					{
						// The handler receives the untrimmed text even when RemoveSpace is set.
						ee(control.Text, ea);
						if (ea.Cancel)
						{
							this.ShowErrorMessage(control, regexContext.ShowMethod, string.IsNullOrWhiteSpace(ea.Message) ? regexContext.ErrMsg : ea.Message);
							this._validated = false;
							return false;
						}
						else
						{
							this.ShowErrorMessage(control, regexContext.ShowMethod, "");
							return true;
						}
					}
				}


				// Empty text skips the regex, so with AllowEmpty on, "" passes.
				if ((!regexContext.RemoveSpace || text.Trim() != "") && text != "")
				{
					// IsMatch is unanchored unless the pattern adds ^ and $, so "\d" accepts "a1".
					// A blank pattern skips the test.
					if (regexContext.RegexExpression != null && regexContext.RegexExpression.Trim() != "" && !Regex.IsMatch(text, regexContext.RegexExpression))
					{
						this.ShowErrorMessage(control, regexContext.ShowMethod, regexContext.ErrMsg);
						this._validated = false;
						return false;
					}
					this.ShowErrorMessage(control, regexContext.ShowMethod, "");
				}
			}
			return true;
		}

		private void ShowErrorMessage(Control con, ValidateShowMethod ShowMethod, string ErrorMsg)
		{
			// ShowMethod values other than ErrorProderMethod and ToolTip display nothing here.
			if (ShowMethod != ValidateShowMethod.ErrorProderMethod)
			{
				if (ShowMethod == ValidateShowMethod.ToolTip)
				{
					if (tip != null)
					{
						tip.Dispose();
					}
					// The previous balloon's ToolTip is disposed and replaced, so one balloon from
					// this component is open at a time.
					tip = new ToolTip();
					tip.ToolTipIcon = ToolTipIcon.Warning;
					tip.IsBalloon = true;
					tip.AutoPopDelay = 5000;
					if (err != null)
					{
						// Each extra line raises the balloon by 18 pixels, so the message stays
						// above the control.
						int lineCount = (ErrorMsg ?? "").Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).Length;
						// A one-line message on a 21-pixel control gives Y = -47 - 18 + 0 = -65.
						// At 31 pixels high it is -60.
						tip.Show(ErrorMsg ?? "", con, new Point(10, -47 - lineCount * 18 + (con.Height - 21) / 2));
					}
					else
					{
						tip.Show("", con, new Point(10, -65 + (con.Height - 21) / 2));
					}
				}
			}
			else
			{
				// An empty message removes the error icon from the control.
				err.SetError(con, ErrorMsg);
			}
		}
	}
}
