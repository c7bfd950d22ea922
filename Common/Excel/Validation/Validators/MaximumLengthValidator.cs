/*
 * Fixed-message versions of the length check. Exact length uses min equal to max, maximum uses min
 * 0, and minimum uses max -1 for no upper limit.
 */
using Common.Excel.Validation.Results;
using System.Runtime.CompilerServices;

namespace Common.Excel.Validation.Validators
{
    /// <summary>
    /// 校验是否指定长度
    /// </summary>
    public class ExactLengthValidator<TObject> : LengthValidator<TObject>
    {
        public ExactLengthValidator(int length) : base(length, length, "长度必须是 {MaxLength} 字符，您输入了 {TotalLength} 字符") { }
    }

    /// <summary>
    /// 校验是否最大长度
    /// </summary>
    public class MaximumLengthValidator<TObject> : LengthValidator<TObject>
    {
        public MaximumLengthValidator(int max) : base(0, max, "必须介于 {MinLength} 和 {MaxLength} 字符之间，您输入了 {TotalLength} 个字符") { }
    }


    /// <summary>
    /// 校验是否最小长度
    /// </summary>
    public class MinimumLengthValidator<TObject> : LengthValidator<TObject>
    {
        /// <summary>
        /// With max -1, the {MaxLength} placeholder shows as -1 in this message.
        /// </summary>
        public MinimumLengthValidator(int min) : base(min, -1, "必须介于 {MinLength} 和 {MaxLength} 字符之间，您输入了 {TotalLength} 个字符") { }
    }
}
