/*
 * Base for validators that check a single cell. Validate registers the column name and raw value
 * as {Column} and {Value} placeholders, asks the subclass's IsValid, and on failure turns the
 * matching message template into text. Subclasses may add their own placeholders and set FileError
 * on the context while inside IsValid. FileError chooses FileErrorMessage and the FileErrors list
 * over ErrorMessage and the Errors list. A passing check returns null.
 */
using Common.Excel.Validation.Results;

namespace Common.Excel.Validation
{
    /// <summary>
    /// 列验证器
    /// </summary>
    /// <typeparam name="TObject"></typeparam>
    public abstract class ColumnValidator<TObject>: IColumnValidator
    {
        /// <summary>
        /// 提示消息
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// 文件错误提示消息
        /// </summary>
        public string FileErrorMessage { get; set; }
        /// <summary>
        /// 构建列验证器
        /// </summary>
        /// <param name="fileErrorMessage">文件验证错误的提示消息</param>
        /// <param name="errorMessage">数据验证错误的提示消息</param>
        protected ColumnValidator(string fileErrorMessage, string errorMessage) : this(errorMessage)
        {
            // The chained constructor sets ErrorMessage first, then this one adds the file-level
            // message.
            FileErrorMessage = fileErrorMessage;
        }
        /// <summary>
        /// 构建列验证器
        /// </summary>
        /// <param name="errorMessage">数据验证错误的提示消息</param>
        protected ColumnValidator(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// 对结果进行验证
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public ValidationFailure Validate(ValidatorContext context)
        {
            //添加验证消息格式化集合中的参数信息
            context.MessageFormatter.AppendArgument("Column", context.Column);
            // These arguments are added before IsValid runs, so a subclass can add more and the
            // template can use all of them. The context must be a ValidationContext<TObject>,
            // which is what ColumnRule creates.
            context.MessageFormatter.AppendArgument("Value", context.Value);

            //如果当前验证器没有通过验证，则返回一个验证失败的验证结果对象
            if (!IsValid((ValidationContext<TObject>)context))
            {
                var failure = new ValidationFailure();
                // FileError is set only by the subclass during IsValid, for example by
                // NotEmptyValidator when the column is missing. Only one of the two lists gets a
                // message.
                if (context.FileError)
                {
                    var message = context.MessageFormatter.BuildMessage(FileErrorMessage);
                    failure.FileErrors.Add(message);
                    return failure;
                }
                var errorMessage = context.MessageFormatter.BuildMessage(ErrorMessage);
                failure.Errors.Add(errorMessage);
                return failure;
            }

            //如果验证通过,则返回null
            return null;
        }
        /// <summary>
        /// 验证是否通过
        /// </summary>
        /// <param name="context">验证上下文</param>
        /// <returns>是否通过验证</returns>
        public abstract bool IsValid(ValidationContext<TObject> context);
    }

}
