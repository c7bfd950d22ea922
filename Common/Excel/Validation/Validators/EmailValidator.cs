/*
 * Accepts a column value when it is empty or matches a single at-sign address pattern.
 */
using System.Text.RegularExpressions;

namespace Common.Excel.Validation.Validators
{
    /// <summary>
    /// 验证邮箱地址 (an empty value passes; NotEmpty checks presence)
    /// </summary>
    public class EmailValidator<TObject> : ColumnValidator<TObject>
    {
        private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled);

        public EmailValidator() : base("'{Value}'不是有效的电子邮件地址")
        {
        }

        public override bool IsValid(ValidationContext<TObject> context)
        {
            return string.IsNullOrEmpty(context.Value) || EmailRegex.IsMatch(context.Value);
        }
    }
}
