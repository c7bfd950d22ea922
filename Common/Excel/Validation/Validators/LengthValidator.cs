/*
 * Checks the length of the trimmed cell text against an inclusive range, with -1 as max meaning no
 * upper limit. Blank text passes, so it needs NotEmpty alongside it to require a value. On failure
 * it adds MinLength, MaxLength and TotalLength placeholders for the message.
 */
using System;

namespace Common.Excel.Validation.Validators
{
    /// <summary>
    /// 校验字符串长度
    /// </summary>
    public class LengthValidator<TObject> : ColumnValidator<TObject>
    {
        private int min;
        private int max;

        public LengthValidator(int min,int max) : this(min, max, "必须介于 {MinLength} 和 {MaxLength} 个字符之间，您输入了 {TotalLength} 个字符"){}

        public LengthValidator(int min, int max, string errorMessage) :base(errorMessage)
        {
            this.min = min;
            this.max = max;

            // The range is checked at construction. (5, 3) throws, while (5, -1) is allowed.
            if (max != -1 && max < min)
            {
                throw new ArgumentOutOfRangeException("max", "最大值应该大于最小值。");
            }
        }

        public override bool IsValid(ValidationContext<TObject> context)
        {
            if (string.IsNullOrWhiteSpace(context.Value))
            {
                return true;
            }

            int totalLength = context.Value.Length;
            // With min 2 and max 4, abcde (length 5) fails and ab passes.
            if (totalLength < min || (totalLength > max && max != -1))
            {
                context.MessageFormatter
                    .AppendArgument("MinLength", min)
                    .AppendArgument("MaxLength", max)
                    .AppendArgument("TotalLength", totalLength);
                return false;
            }

            return true;
        }
    }
}
