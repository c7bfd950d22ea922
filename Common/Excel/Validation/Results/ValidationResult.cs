using System.Collections.Generic;
using System.Linq;

namespace Common.Excel.Validation.Results
{
    /// <summary>
    /// 验证结果信息集合
    /// </summary>
    /// <typeparam name="TObject"></typeparam>
    public class ValidationResult<TObject>
    {
        /// <summary>
        /// 获取总数
        /// </summary>
        public int TotalCount => SuccessCount + FailureCount;
        /// <summary>
        /// 获取验证失败个数
        /// </summary>
        public int FailureCount => Failures.Count;
        /// <summary>
        /// 获取验证成功个数
        /// </summary>
        public int SuccessCount => Successes.Count;
        /// <summary>
        /// 获取文件错误信息
        /// </summary>
        public List<string> FileErrors { get; } = new List<string>();
        /// <summary>
        /// 获取失败消息集合
        /// </summary>
        public List<Error> Failures { get; } = new List<Error>();
        /// <summary>
        /// 获取成功消息结合
        /// </summary>
        public List<TObject> Successes { get; } = new List<TObject>();
        /// <summary>
        /// 添加这次验证中的一行数据的某列的有效性结果
        /// </summary>
        /// <param name="row"></param>
        public void Add(ValidationRow<TObject> row)
        {
            // A valid row adds only its model to Successes.
            if (row.IsValid) Successes.Add(row.Model);
            else
            {
                // A row with file errors goes only to FileErrors, with no row index. It is not
                // counted in Failures or TotalCount.
                if (row.FileErrors.Any()) FileErrors.AddRange(row.FileErrors);
                else Failures.Add(new Error { RowIndex = row.RowIndex, Errors = row.Errors });
            }
        }
    }
}
