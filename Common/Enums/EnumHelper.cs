using System;
using System.ComponentModel;
using System.Reflection;

namespace Common.Enums
{
    public static class EnumHelper
    {
        /// <summary>
        /// The text of the enum value's [Description], else the value's name.
        /// </summary>
        public static string DescriptionToEnumString<T>(T value)
        {
            string name = value?.ToString();
            if (name == null)
                return null;
            FieldInfo field = typeof(T).GetField(name, BindingFlags.Public | BindingFlags.Static);
            var attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? name;
        }
    }
}
