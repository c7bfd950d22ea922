using System;
using System.Linq;

namespace Common.ReflectionUtils
{
    public static class ReflectionExtensions
    {
        /// <summary>
        /// The type a (full or assembly-qualified) type name names, looked up in the loaded assemblies; null when
        /// there is none.
        /// </summary>
        public static object Reflect(this string typeName)
        {
            if (string.IsNullOrWhiteSpace(typeName))
                return null;
            typeName = typeName.Trim();
            var type = Type.GetType(typeName, false);
            if (type != null)
                return type;
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .Select(a => a.GetType(typeName, false))
                .FirstOrDefault(t => t != null);
        }
    }
}
