/*
 * Per-control validation settings for UserDXValidateExtender: a regex pattern, messages for
 * mismatch and emptiness, trimming and empty-allowed flags, how errors are displayed, and an
 * optional custom validation event. The same object also carries runtime state. Errors is filled
 * and cleared by each validation pass, and the validaters in Validaters run after every full
 * validation. The attributes expose the settings in a property grid, and ValidateTypeConverter
 * handles conversion.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;

namespace GlobalControl.ValidateExtender
{
	[TypeConverter(typeof(ValidateTypeConverter))]
	[ComVisible(true)]
	public class RegexContext
	{
		private string _RegexExpression;

		private string _errMsg;

		private string _EmptyMsg;

		private ValidateShowMethod _showMethod;

		private UserValidateExtenderEvent _ExtenderEvent;

		private bool _ValidateOnTextChanged = true;

		private bool _allowEmpty = true;

		/// <summary>
		/// When true, text is trimmed before the empty check and the regex match. For example, " 12
		/// " is tested as "12".
		/// </summary>
		private bool _removeSpace = true;
		
		/// <summary>
		/// The extender clears this list at the start of every full validation. Any entry left in
		/// it makes the extender's Validated return false.
		/// </summary>
		private List<string> _errors = new List<string>();

		public List<string> Errors
		{
			get
			{
				return _errors;
			}
		}

		/// <summary>
		/// The public field and the Validaters property expose the same list instance.
		/// </summary>
		public List<Validater.IValidater> _Validaters = new List<Validater.IValidater>();

		public List<Validater.IValidater> Validaters
		{
			get
			{
				return _Validaters;
			}
		}

		[Category("验证")]
		[DefaultValue(true)]
		[Description("是否在文本变化的时候触发验证")]
		public bool ValidateOnTextChanged
		{
			get
			{
				return this._ValidateOnTextChanged;
			}
			set
			{
				this._ValidateOnTextChanged = value;
			}
		}

		[Category("验证")]
		[DefaultValue("")]
		[Description("设置或获取正则表达式")]
		public string RegexExpression
		{
			get
			{
				return this._RegexExpression;
			}
			set
			{
				this._RegexExpression = value;
			}
		}

		[Category("验证")]
		[DefaultValue("")]
		[Description("设置或获取错误消息")]
		public string ErrMsg
		{
			get
			{
				return this._errMsg;
			}
			set
			{
				this._errMsg = value;
			}
		}

		[Category("验证")]
		[DefaultValue(true)]
		[Description("设置或获取是否能为空")]
		public bool AllowEmpty
		{
			get
			{
				return this._allowEmpty;
			}
			set
			{
				this._allowEmpty = value;
			}
		}

		[Category("验证")]
		[DefaultValue("")]
		[Description("设置或获取为空错误消息")]
		public string EmptyMsg
		{
			get
			{
				return this._EmptyMsg;
			}
			set
			{
				this._EmptyMsg = value;
			}
		}

		[Category("验证")]
		[DefaultValue("")]
		[Description("错误消息显示方式")]
		public ValidateShowMethod ShowMethod
		{
			get
			{
				return this._showMethod;
			}
			set
			{
				this._showMethod = value;
			}
		}

		[Category("验证")]
		[DefaultValue(true)]
		[Description("设置或获取去除首尾空格")]
		public bool RemoveSpace
		{
			get
			{
				return this._removeSpace;
			}
			set
			{
				this._removeSpace = value;
			}
		}

		[Category("验证")]
		[DefaultValue(null)]
		[Description("设置后优先使用自定义方法进行验证")]
		public UserValidateExtenderEvent ExtenderEvent
		{
			get
			{
				return _ExtenderEvent;
			}

			set
			{
				_ExtenderEvent = value;
			}
		}


		public override string ToString()
		{
			return this._RegexExpression.ToString(CultureInfo.CurrentCulture);
		}
		/// <summary>
		/// With this constructor the pattern stays null. ValiateMethod treats a null pattern like
		/// an empty one and skips the regex check.
		/// </summary>
		public RegexContext()
		{
		}

		/// <summary>
		/// The extender creates its contexts with "" here, which means no regex check until a
		/// pattern is set.
		/// </summary>
		public RegexContext(string RegexExpression)
		{
			_RegexExpression = RegexExpression;
		}
	}
}
