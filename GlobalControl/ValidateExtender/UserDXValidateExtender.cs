/*
 * An IExtenderProvider that attaches a RegexContext to DevExpress editors and validates their
 * text. It uses two tables that share context objects. items holds contexts that ValiateMethod
 * checks, plus the "" key that holds custom validaters. validateItems holds every context whose
 * Errors count toward the result, including contexts that SetError creates for arbitrary keys. A
 * single control is checked on its TextChanged event. A full pass runs on each read of Validated:
 * every context is cleared, every control is checked, and then the registered validaters run, and
 * these may add errors through SetError. Errors are displayed either through a DXErrorProvider or
 * through a balloon ToolTip.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using GlobalControl.ValidateExtender.Validater;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ValidateEvent = GlobalControl.ValidateExtender.ValidateEvent; 
namespace GlobalControl.ValidateExtender
{
	[ProvideProperty("IconAlignment", typeof(Control))]
	[ProvideProperty("Error", typeof(Control))]
	[ToolboxItemFilter("System.Windows.Forms")]
	[Description("DevExpress自定义验证控件")]
	public class UserDXValidateExtender : Component, IExtenderProvider
	{
		/// <summary>
		/// Maps each key to its RegexContext for the built-in checks. The keys are extended
		/// controls, plus "" when Custom has been used.
		/// </summary>
		private Hashtable items;

		/// <summary>
		/// Holds a superset of items, and every context here counts toward the validation result.
		/// </summary>
		private Hashtable validateItems;

		private DXErrorProvider err;

		private ToolTip tip;

		/// <summary>
		/// Each read runs a full validation pass, clearing and redrawing every error display as a
		/// side effect.
		/// </summary>
		[Category("验证")]
		[Description("验证所有的控件")]
		public bool Validated
		{
			get
			{
				return ValidateAll();
			}
		}

		public UserDXValidateExtender()
		{
			items = new Hashtable();
			validateItems = new Hashtable();
			err = new DXErrorProvider();
			tip = new ToolTip();
		}

		public bool CanExtend(object extendee)
		{
			return extendee is DevExpress.XtraEditors.BaseControl && !(extendee is Form) && !(extendee is ToolBar) && !(extendee is System.Windows.Forms.Button) && !(extendee is Label);
		}

		/// <summary>
		/// Only string keys in items are returned, which means the "" entry created by Custom. The
		/// lists are the live Errors lists, not copies.
		/// </summary>
		public Dictionary<string,List<string>> GetCustomErrors()
		{
			var ret = new Dictionary<string, List<string>>();
			foreach (DictionaryEntry entry in items)
			{
				if (entry.Key is string)
				{
					ret.Add((string)entry.Key, ((RegexContext)entry.Value).Errors);
				}
			}
			return ret;
		}

		public RegexContext GetError(Control control)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}
			return EnsurePropertiesExists(control);
		}

		/// <summary>
		/// The settings are copied into the stored context rather than replacing it. This keeps the
		/// Errors and Validaters lists already attached to that control.
		/// </summary>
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
			control.TextChanged += text_TextChanged;
		}

		/// <summary>
		/// This uses the same "" key as Custom. A custom validater that calls this therefore makes
		/// the pass fail.
		/// </summary>
		public void SetError(string ErrorMsg, ValidateShowMethod? ShowMethod = null)
		{
			this.SetError("", ErrorMsg, ShowMethod);
		}

		/// <summary>
		/// A ShowMethod passed here stays on the context for later displays. Adding the message to
		/// Errors makes ValidateAll's final check return false.
		/// </summary>
		public void SetError(object obj, string ErrorMsg, ValidateShowMethod? ShowMethod = null)
		{
			var rc = EnsureValidateItemExists(obj);
			if (ShowMethod.HasValue)
				rc.ShowMethod = ShowMethod.Value;
			this.ShowErrorMessage(obj, rc, ErrorMsg);
			rc.Errors.Add(ErrorMsg);
		}

		/// <summary>
		/// Scans every entry to find the one whose key is the sender. A context with
		/// ValidateOnTextChanged off is skipped.
		/// </summary>
		private void text_TextChanged(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			foreach (DictionaryEntry item in items)
			{
				if (item.Key.Equals(control) && ((RegexContext)item.Value).ValidateOnTextChanged)
				{
					ValiateMethod(item);
				}
			}
		}

		/// <summary>
		/// A key added only here is not checked by ValiateMethod. Its errors still count toward the
		/// result, and Clear still resets them.
		/// </summary>
		private RegexContext EnsureValidateItemExists(object key)
		{
			RegexContext regexContext;
			if (validateItems.ContainsKey(key))
			{
				regexContext = (RegexContext)validateItems[key];
			}
			else
			{
				regexContext = new RegexContext("");
				validateItems.Add(key, regexContext);
			}
			return regexContext;
		}

		/// <summary>
		/// The same context object goes into both tables, so the errors ValiateMethod records are
		/// seen by the final check in ValidateAll.
		/// </summary>
		private RegexContext EnsurePropertiesExists(Object key)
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
			if (!validateItems.ContainsKey(key))
			{
				validateItems.Add(key, regexContext);
			}
			return regexContext;
		}

		/// <summary>
		/// The validaters are collected first and run only after every built-in check, so they see
		/// all of those results and can add errors of their own.
		/// </summary>
		private bool ValidateAll()
		{
			Clear();
			var validaters = new List<IValidater>();
			foreach (DictionaryEntry item in items)
			{
				RegexContext rc = (RegexContext)item.Value;
				rc.Errors.Clear();
				validaters.AddRange(rc.Validaters);
				ValiateMethod(item);
			}
			foreach (var validater in validaters)
			{
				validater.Valided(this);
			}
			return ! validateItems.Values.Cast<RegexContext>().Any(p=> p.Errors.Count>0);
		}

		/// <summary>
		/// The order of checks is: clear the old display, optionally trim, check for empty, run the
		/// custom event if one exists, and otherwise run the regex. For example, with AllowEmpty
		/// false and RemoveSpace true, the text "  " fails with EmptyMsg. With AllowEmpty true, the
		/// text "" skips the regex and passes. A key that is not a Control, such as "", always
		/// returns true.
		/// </summary>
		private bool ValiateMethod(DictionaryEntry item)
		{
			object key = item.Key;
			RegexContext value = (RegexContext)item.Value;
			if (key is Control)
			{
				var con = key as Control;
				ShowErrorMessage(con, value, "");
				string text = con.Text;
				if (value.RemoveSpace)
				{
					text = text.Trim();
				}
				
				if (value != null)
				{
					if (!value.AllowEmpty)
					{
						if ((value.RemoveSpace && text.Trim() == "") || text == "")
						{
							this.ShowErrorMessage(con, value, value.EmptyMsg);
							value.Errors.Add(value.EmptyMsg);
							return false;
						}
					}
					this.ShowErrorMessage(con, value, "");


					// A custom event takes the place of the regex check entirely. It receives the
					// untrimmed text, and a blank ea.Message falls back to ErrMsg.
					if (value.ExtenderEvent != null)
					{
						var ee = value.ExtenderEvent.GetvalidateEvent;
						ValidateEventArgs ea=new ValidateEventArgs();
						if (ee != null)
						{
							ee(con.Text,ea);
							if (ea.Cancel)
							{
								this.ShowErrorMessage(con, value, string.IsNullOrWhiteSpace(ea.Message)?value.ErrMsg:ea.Message);
								value.Errors.Add(value.EmptyMsg);
								return false;
							}
							else
							{
								this.ShowErrorMessage(con, value, "");
								return true;
							}
						}
					}

					
					
					if ((!value.RemoveSpace || text.Trim() != "") && text != "")
					{
						if (value.RegexExpression != null && value.RegexExpression.Trim() != "" && !Regex.IsMatch(text, value.RegexExpression))
						{
							this.ShowErrorMessage(con, value, value.ErrMsg);
							value.Errors.Add(value.EmptyMsg);
							return false;
						}
						this.ShowErrorMessage(con, value, "");
					}
				}
			}
			return true;
		}

		/// <summary>
		/// An empty message clears the error provider's entry. Show methods other than these two
		/// display nothing. For the balloon, each line raises it by 18 pixels. For a control 21
		/// pixels high with one line, y is -47 - 18 + 0 = -65.
		/// </summary>
		private void ShowErrorMessage(object obj, RegexContext rc, string ErrorMsg)
		{
			if (obj is Control)
			{
				Control control = obj as Control;
				ValidateShowMethod showMethod = rc.ShowMethod;
				if (showMethod != ValidateShowMethod.ErrorProderMethod)
				{
					// A control not shown yet has no window for the balloon (Mono's ToolTip.Show throws on it).
					if (showMethod == ValidateShowMethod.ToolTip && control.IsHandleCreated)
					{
						if (tip != null)
						{
							// Disposing the previous ToolTip removes any balloon it was showing
							// before the new one appears.
							tip.Dispose();
						}
						tip = new ToolTip();
						tip.ToolTipIcon = ToolTipIcon.Warning;
						tip.IsBalloon = true;
						tip.AutoPopDelay = 5000;
						if (err != null)
						{
							ErrorMsg = ErrorMsg ?? "";
							int lineCount = ErrorMsg.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries).Length;
							tip.Show(ErrorMsg, control, new Point(10, -47 - lineCount * 18 + (control.Height - 21) / 2));
						}
						else
						{
							tip.Show("", control, new Point(10, -65 + (control.Height - 21) / 2));
						}
					}
				}
				else
				{
					err.SetError(control, ErrorMsg);
					err.SetIconAlignment(control, ErrorIconAlignment.MiddleRight);
				}
			}
		}

		/// <summary>
		/// This walks validateItems rather than items, so errors added through SetError for
		/// arbitrary keys are reset too.
		/// </summary>
		public void Clear()
		{
			foreach (DictionaryEntry item in validateItems)
			{
				object key = item.Key;
				RegexContext rc = (RegexContext)item.Value;
				rc.Errors.Clear();
				if (key is Control)
				{
					Control control = key as Control;
					ShowErrorMessage(control, rc, "");
				}
			}
		}

		/// <summary>
		/// The action runs on every TextChanged of ctrl and again during each full pass.
		/// Registering also gives ctrl a blank-pattern context if it had none.
		/// </summary>
		public void OnTextChanged(Control ctrl, Action< UserDXValidateExtender >action)
		{
			Validater.TextChangedValidater textChangedValidater = new Validater.TextChangedValidater(ctrl, action,this);
			EnsurePropertiesExists(ctrl).Validaters.Add(textChangedValidater);
		}

		/// <summary>
		/// The action runs at the end of each full pass. To make the pass fail, it should call
		/// SetError.
		/// </summary>
		public void Custom(Action<UserDXValidateExtender> action)
		{
			var customValidater = new CustomValidater(action);
			EnsurePropertiesExists("").Validaters.Add(customValidater);
		}
		
	}
}
