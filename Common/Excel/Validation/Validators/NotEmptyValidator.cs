/*
 * Requires the column to exist and the cell to hold text that is not blank.
 */
namespace Common.Excel.Validation.Validators
{
    /// <summary>
    /// 用于确保该属性包含任何类型时的非零值
    /// </summary>
    /// <typeparam name="TObject"></typeparam>
    public class NotEmptyValidator<TObject> : ColumnValidator<TObject>
    {
        public NotEmptyValidator() :base("必填","不能为空"){}

        public override bool IsValid(ValidationContext<TObject> context)
        {
            // A missing column sets FileError, so its message goes to file errors and not to that
            // row's errors.
            if (!context.ExistsColumn) { context.FileError = true; return false; }
            if (string.IsNullOrWhiteSpace(context.Value)) return false;

            return true;
        }
    }
}
