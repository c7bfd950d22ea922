/*
 * Fails any non-blank text that has no match for the pattern; blank text passes. Regex.Match finds
 * a match anywhere in the text, so the pattern needs ^ and $ anchors to require the whole value to
 * fit. The message quotes the offending value.
 */
using System.Text.RegularExpressions;

namespace Common.Excel.Validation.Validators
{
    /// <summary>
    /// 验证正则表达式
    /// </summary>
    /// <typeparam name="TObject">对象类型</typeparam>
    class RegexValidator<TObject> : ColumnValidator<TObject>
    {
        readonly string _pattern;
        readonly RegexOptions _regexOptions;

        public RegexValidator(string pattern, RegexOptions regexOptions = RegexOptions.None)
            : base("'{Value}'格式不正确")
        {
            _pattern = pattern;
            _regexOptions = regexOptions;
        }

        public override bool IsValid(ValidationContext<TObject> context)
        {
            if (!string.IsNullOrWhiteSpace(context.Value) && !Regex.Match(context.Value, _pattern, _regexOptions).Success) return false;
            return true;
        }
    }
}
