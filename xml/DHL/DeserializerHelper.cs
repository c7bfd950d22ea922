/*
 * Reads and validates one cell of a DataRow per call and turns it into a typed value for a
 * DHLSender row. DataRowHelper keeps one deserializer per deserializer type and reuses it. Before
 * each read it overwrites that instance's rules: required flag, condition, length limits and
 * pattern. BaseDeSerializer.DeSerialize applies the generic checks first and calls the overridable
 * ChangeType only when they all pass. Every problem for a column is joined into a single Error on
 * rowData.Errors, and a best-effort value is still returned.
 */
using Common;
using GlobalControl;
using GalvaDex.BLL;
using GalvaDex.Model;
using GalvaDex.Model.DHL.BatchImport;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace xml.DHL
{
    /// <summary>
    /// DataRow转换工具
    /// </summary>
    public class DataRowHelper
    {
        /// <summary>
        /// Maps a deserializer Type to its cached instance, so a subclass constructor runs at most
        /// once per DataRowHelper.
        /// </summary>
        readonly Hashtable _hashtable = new Hashtable();
        /// <summary>
        /// 创建对象或从缓冲池中拿出对象
        /// 使用默认反解释对象
        /// </summary>
        /// <typeparam name="ReturnType">转换结果类型</typeparam>
        /// <param name="dr">行</param>
        /// <param name="column">列</param>
        /// <param name="isRequire">此列是否必填</param>
        /// <param name="whenRequire">当此表达式为真时,isRequire将会在此次验证中起效</param>
        /// <param name="minLength">最小长度,默认空不限制</param>
        /// <param name="maxLength">最大长度,默认空不限制</param>
        /// <returns>转换结果</returns>
        public ReturnType GetValue<ReturnType>(DHLSender rowData, DataRow dr, string column, bool isRequire = false, Func<DHLSender, bool> whenRequire = null, int? minLength = null, int? maxLength = null, string regex = null, string regexMessage = null)
        {
            // Uses BaseDeSerializer<ReturnType> itself as the deserializer, so only the generic
            // checks and the Convert.ChangeType conversion apply.
            return GetValue<ReturnType, BaseDeSerializer<ReturnType>>(rowData, dr, column, isRequire, whenRequire, minLength, maxLength, regex, regexMessage, null);
        }

        /// <summary>
        /// 创建对象或从缓冲池中拿出对象
        /// </summary>
        /// <typeparam name="ReturnType">转换结果类型</typeparam>
        /// <typeparam name="DeSerializerType"></typeparam>
        /// <param name="dr">行</param>
        /// <param name="column">列</param>
        /// <param name="isRequire">此列是否必填</param>
        /// <param name="whenRequire">当此表达式为真时,isRequire将会在此次验证中起效</param>
        /// <param name="minLength">最小长度,默认空不限制</param>
        /// <param name="maxLength">最大长度,默认空不限制</param>
        /// <param name="baseDeSerializer">反解释对象</param>
        /// <returns></returns>
        public ReturnType GetValue<ReturnType, DeSerializerType>(DHLSender rowData, DataRow dr, string column, bool isRequire = false, Func<DHLSender, bool> whenRequire = null, int? minLength = null, int? maxLength = null, string regex = null, string regexMessage = null, DeSerializerType baseDeSerializer = null) where DeSerializerType : BaseDeSerializer<ReturnType>, new()
        {
            var type = typeof(DeSerializerType);

            // A Hashtable returns null for a missing key, which is how a first use of a type is
            // detected here.
            var deSerializer = (BaseDeSerializer<ReturnType>)_hashtable[type];
            if (deSerializer == null)
            {
                deSerializer = new DeSerializerType();
                _hashtable.Add(type, deSerializer);
            }
            // The cached instance is shared between columns, so every rule is reassigned on each
            // call; otherwise limits from the previous column would still apply.
            deSerializer.IsRequire = isRequire;
            deSerializer.WhenRequire = whenRequire;
            deSerializer.MinLength = minLength;
            deSerializer.MaxLength = maxLength;
            deSerializer.Regex = regex;
            deSerializer.RegexMessage = regexMessage;
            return deSerializer.DeSerialize(rowData, dr, column);
        }
    }

    /// <summary>
    /// 反解释器
    /// </summary>
    public class BaseDeSerializer<T>
    {
        public bool IsRequire { get; set; }
        public Func<DHLSender, bool> WhenRequire { get; set; }
        public int? MinLength { get; set; }
        public int? MaxLength { get; set; }
        public string Regex { get; set; }
        public string RegexMessage { get; set; }
        /// <summary>
        /// 默认值
        /// </summary>
        /// <returns></returns>
        public virtual T GetDefaultValue()
        {
            return default;
        }
        /// <summary>
        /// 反解释， 验证不通过将会添加到errors
        /// </summary>
        public T DeSerialize(DHLSender rowData, DataRow dr, string column)
        {
            // This is the value returned when the column is missing or blank, or when a check
            // fails for a non-string result.
            var returnValue = GetDefaultValue();

            var errors = new List<Error>();
            //没有此列
            var containsExcelColumn = dr.Table.Columns.Contains(column);

            // The condition can only turn the required flag off. For example, with isRequire true
            // and WhenRequire returning false, the column is treated as optional for this row.
            IsRequire = WhenRequire != null ? WhenRequire(rowData) && IsRequire : IsRequire;

            if (!containsExcelColumn)
            {
                if (IsRequire)
                {
                    errors.Add(new Error { Message = $"请添加此列" });
                }
            }
            else
            {
                // Cell text is trimmed before any check, so surrounding spaces do not count toward
                // MinLength or MaxLength.
                var strValue = dr[column].ToString().Trim();
                //空
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    if (IsRequire)
                    {
                        errors.Add(new Error { Message = $"此列必填" });
                    }
                    else if (strValue is T && strValue != null)
                    {
                        returnValue = (T)(object)strValue;
                    }
                }
                else
                {
                    // With MinLength 3 and MaxLength 5, "ab" adds "最少3个字符", "abcdef" adds
                    // "最多5个字符", and "abcd" passes both checks.
                    if (MinLength is int minLen && strValue.Length < minLen)
                    {
                        errors.Add(new Error { Message = $"最少{MinLength}个字符" });
                    }

                    if (MaxLength is int maxLen && strValue.Length > maxLen)
                    {
                        errors.Add(new Error { Message = $"最多{MaxLength}个字符" });
                    }

                    if (Regex is string reg && !System.Text.RegularExpressions.Regex.Match(strValue, reg).Success)
                    {
                        var defaultMsg = "不符合约束";
                        if (!string.IsNullOrWhiteSpace(defaultMsg))
                        {
                            defaultMsg = string.Format(defaultMsg, column);
                        }
                        errors.Add(new Error { Message = defaultMsg });
                    }

                    // The type-specific ChangeType runs only after every generic check passes, and
                    // it can still add its own errors to the same list.
                    if (errors.Count == 0)
                    {
                        returnValue = ChangeType(errors, column, strValue);
                    }
                    else
                    {
                        // When T is string, the invalid raw text is returned, so the caller still
                        // sees what was entered.
                        if (strValue is T && strValue != null)
                        {
                            returnValue = (T)(object)strValue;
                        }
                    }
                }

            }
            if (errors.Count > 0)
            {
                // For example, two failures on column 件数 become a single error
                // "[件数]最少3个字符，最多5个字符".
                var msg = string.Join("，", errors.Select(p => p.Message));
                rowData.Errors.Add(new Error { Message = $"[{column}]" + msg });
            }

            return returnValue;
        }

        /// <summary>
        /// 类型转换
        /// </summary>
        /// <param name="column"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected virtual T ChangeType(List<Error> errors, string column, string value)
        {
            try
            {
                // Nullable targets are converted to their underlying type, so for int? the text
                // "12" becomes 12 through Convert.ChangeType(value, typeof(int)).
                return value is T ? (T)(object)value : (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
            }
            catch
            {
                // A failed conversion is recorded rather than thrown, and the result is
                // default(T).
                errors.Add(new Error { Message = $"填写不正确,请检查" });
                return default;
            }
        }
    }
}
