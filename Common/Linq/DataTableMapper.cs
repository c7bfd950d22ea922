using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Common
{
    public static class DataTableMapper
    {
        /// <summary>
        /// Each row as a new T: a column fills the writable property of the same name (case ignored),
        /// converted to its type; DBNull and missing columns leave the property at its default.
        /// </summary>
        public static IEnumerable<T> AsEnumerable<T>(this DataTable table) where T : new()
        {
            var columns = table.Columns.Cast<DataColumn>().ToList();
            var map = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0)
                .Select(p => new { Property = p, Column = columns.FirstOrDefault(c => string.Equals(c.ColumnName, p.Name, StringComparison.OrdinalIgnoreCase)) })
                .Where(m => m.Column != null)
                .ToList();
            foreach (DataRow row in table.Rows)
            {
                var item = new T();
                foreach (var m in map)
                {
                    object value = row[m.Column];
                    if (value == null || value == DBNull.Value) continue;
                    Type type = Nullable.GetUnderlyingType(m.Property.PropertyType) ?? m.Property.PropertyType;
                    m.Property.SetValue(item, type.IsInstanceOfType(value)
                        ? value
                        : type.IsEnum ? Enum.ToObject(type, Convert.ToInt32(value, CultureInfo.InvariantCulture))
                        : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
                }
                yield return item;
            }
        }
    }
}
