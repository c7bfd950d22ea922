/*
 * Converts cell text to T with Convert.ChangeType, first unwrapping Nullable<T> so that int?
 * converts as int. Blank text yields default(T).
 */
using System;
using System.Collections.Generic;

namespace Common.Excel.Validation
{
    /// <summary>
    /// 默认的可序列化工具
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DefaultDeSerializer<T>
    {
        public virtual T ChangeType(string column, string value, List<string> errors)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(value)) return default(T);
                else return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
            }
            catch
            {
                // Any conversion exception, such as "abc" into int, is swallowed and reported as a
                // message, and default(T) is returned.
                errors.Add($"'{value}'填写不正确,请检查");
            }

            return default(T);
        }
    }
}
