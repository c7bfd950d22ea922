// Stand-in for the HessianCSharp library (not served): maps .NET values to Hessian values and back.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace HessianCSharp.io
{
    /// <summary>
    /// The rules both sides share: which members of an object are carried, the names used for
    /// decimals, enums and data tables, and the conversion of untyped wire values to a target type.
    /// </summary>
    public static class HessianTypes
    {
        public const string DecimalType = "java.math.BigDecimal";
        public const string DataTableType = "System.Data.DataTable";
        public const string DataSetType = "System.Data.DataSet";

        private static readonly ConcurrentDictionary<Type, MemberInfo[]> s_members = new ConcurrentDictionary<Type, MemberInfo[]>();
        private static readonly ConcurrentDictionary<string, Type> s_types = new ConcurrentDictionary<string, Type>();

        /// <summary>Public read/write properties and public fields, without those marked [Ignore].</summary>
        public static MemberInfo[] GetMembers(Type type)
        {
            return s_members.GetOrAdd(type, t =>
            {
                var list = new List<MemberInfo>();
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) { continue; }
                    if (p.GetGetMethod() == null || p.GetSetMethod() == null) { continue; }
                    if (p.IsDefined(typeof(IgnoreAttribute), true)) { continue; }
                    list.Add(p);
                }
                foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(IgnoreAttribute), true)) { continue; }
                    list.Add(f);
                }
                return list.ToArray();
            });
        }

        public static object GetValue(MemberInfo m, object target)
        {
            return m is PropertyInfo p ? p.GetValue(target, null) : ((FieldInfo)m).GetValue(target);
        }

        public static Type MemberType(MemberInfo m)
        {
            return m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType;
        }

        private static void SetValue(MemberInfo m, object target, object value)
        {
            if (m is PropertyInfo p) { p.SetValue(target, value, null); }
            else { ((FieldInfo)m).SetValue(target, value); }
        }

        /// <summary>Finds a type by its full name in the loaded assemblies; null when none has it.</summary>
        public static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) { return null; }
            Type found;
            if (s_types.TryGetValue(name, out found)) { return found; }
            found = Type.GetType(name, false);
            if (found == null)
            {
                foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    try { found = a.GetType(name, false); } catch { found = null; }
                    if (found != null) { break; }
                }
            }
            if (found != null) { s_types[name] = found; }
            return found;
        }

        /// <summary>Element type of a list-like target type (object when unknown).</summary>
        public static Type ElementType(Type type)
        {
            if (type.IsArray) { return type.GetElementType(); }
            foreach (var i in new[] { type }.Concat(type.GetInterfaces()))
            {
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)) { return i.GetGenericArguments()[0]; }
            }
            return typeof(object);
        }

        /// <summary>Converts an untyped wire value to the target type (null or object: the natural .NET value).</summary>
        public static object Convert(object node, Type target)
        {
            return new Converter().To(node, target);
        }

        private class Converter
        {
            // Keeps shared references shared (and cycles finite) for lists and maps.
            private readonly Dictionary<object, object> m_done = new Dictionary<object, object>(ReferenceComparer.Instance);

            public object To(object node, Type target)
            {
                if (target == null || target == typeof(void)) { target = typeof(object); }

                if (target == typeof(Task)) { return Task.FromResult<object>(null); }
                if (target.IsGenericType && target.GetGenericTypeDefinition() == typeof(Task<>))
                {
                    var inner = target.GetGenericArguments()[0];
                    var value = To(node, inner);
                    return typeof(Task).GetMethod("FromResult").MakeGenericMethod(inner).Invoke(null, new[] { value });
                }

                var nullable = Nullable.GetUnderlyingType(target);
                if (node == null)
                {
                    if (target.IsValueType && nullable == null) { return Activator.CreateInstance(target); }
                    return null;
                }
                if (nullable != null) { target = nullable; }

                if (target == typeof(object))
                {
                    if (node is HessianList l0)
                    {
                        var t = FindType(l0.Type);
                        return To(node, t != null && typeof(IEnumerable).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract ? t : typeof(List<object>));
                    }
                    if (node is HessianMap m0)
                    {
                        return To(node, NaturalMapType(m0));
                    }
                    return node;
                }

                if (target.IsEnum) { return ToEnum(node, target); }
                if (target == typeof(string)) { return ToText(node); }
                if (target == typeof(byte[]))
                {
                    if (node is string s64) { return System.Convert.FromBase64String(s64); }
                    return node as byte[] ?? ToArray(node, target);
                }
                if (target == typeof(decimal)) { return ToDecimal(node); }
                if (target == typeof(DateTime)) { return node is DateTime d ? d : System.Convert.ToDateTime(ToText(node), CultureInfo.InvariantCulture); }
                if (target == typeof(DateTimeOffset)) { return new DateTimeOffset(node is DateTime d2 ? d2 : System.Convert.ToDateTime(ToText(node), CultureInfo.InvariantCulture)); }
                if (target == typeof(char)) { var s = ToText(node); return string.IsNullOrEmpty(s) ? '\0' : s[0]; }
                if (target == typeof(Guid)) { return Guid.Parse(ToText(node)); }
                if (target == typeof(TimeSpan)) { return TimeSpan.FromTicks(System.Convert.ToInt64(node, CultureInfo.InvariantCulture)); }
                if (target == typeof(bool))
                {
                    if (node is string sb) { return sb == "1" || string.Equals(sb, "true", StringComparison.OrdinalIgnoreCase); }
                    return System.Convert.ToBoolean(node, CultureInfo.InvariantCulture);
                }
                if (target.IsPrimitive)
                {
                    if (node is HessianMap dm && dm.Type == DecimalType) { node = ToDecimal(node); }
                    return System.Convert.ChangeType(node, target, CultureInfo.InvariantCulture);
                }
                if (target == typeof(DataTable)) { return ToDataTable(node); }
                if (target == typeof(DataSet)) { return ToDataSet(node); }

                if (node is HessianList list) { return ToCollection(list, target); }
                if (node is HessianMap map)
                {
                    if (typeof(IDictionary).IsAssignableFrom(target) || IsGenericDictionary(target)) { return ToDictionary(map, target); }
                    return ToObject(map, target);
                }
                if (target.IsInstanceOfType(node)) { return node; }
                return System.Convert.ChangeType(node, target, CultureInfo.InvariantCulture);
            }

            private static Type NaturalMapType(HessianMap map)
            {
                if (map.Type == DecimalType) { return typeof(decimal); }
                if (map.Type == DataTableType) { return typeof(DataTable); }
                if (map.Type == DataSetType) { return typeof(DataSet); }
                var t = FindType(map.Type);
                if (t != null && !t.IsInterface && !t.IsAbstract) { return t; }
                return typeof(Dictionary<object, object>);
            }

            private static string ToText(object node)
            {
                if (node is string s) { return s; }
                if (node is HessianMap m && m.Type == DecimalType) { return (string)m.Get("value"); }
                if (node is HessianMap e && e.Get("name") is string n) { return n; }
                if (node is DateTime d) { return d.ToString(CultureInfo.CurrentCulture); }
                if (node is byte[] b) { return System.Convert.ToBase64String(b); }
                return System.Convert.ToString(node, CultureInfo.InvariantCulture);
            }

            private static decimal ToDecimal(object node)
            {
                if (node is HessianMap m) { return decimal.Parse((string)m.Get("value"), NumberStyles.Float, CultureInfo.InvariantCulture); }
                if (node is string s) { return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture); }
                return System.Convert.ToDecimal(node, CultureInfo.InvariantCulture);
            }

            private static object ToEnum(object node, Type target)
            {
                if (node is HessianMap m) { node = m.Get("name") ?? m.Get("value"); }
                if (node is string s) { return Enum.Parse(target, s, true); }
                return Enum.ToObject(target, System.Convert.ChangeType(node, Enum.GetUnderlyingType(target), CultureInfo.InvariantCulture));
            }

            private static bool IsGenericDictionary(Type t)
            {
                return t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(IDictionary<,>) || t.GetGenericTypeDefinition() == typeof(IReadOnlyDictionary<,>));
            }

            private object ToCollection(HessianList list, Type target)
            {
                object done;
                if (m_done.TryGetValue(list, out done) && target.IsInstanceOfType(done)) { return done; }
                var element = ElementType(target);
                if (target.IsArray)
                {
                    var array = Array.CreateInstance(element, list.Items.Count);
                    m_done[list] = array;
                    for (int i = 0; i < list.Items.Count; i++) { array.SetValue(To(list.Items[i], element), i); }
                    return array;
                }
                Type concrete = target;
                if (target.IsInterface || target.IsAbstract)
                {
                    concrete = typeof(List<>).MakeGenericType(element);
                    if (!target.IsAssignableFrom(concrete))
                    {
                        concrete = typeof(HashSet<>).MakeGenericType(element);
                    }
                }
                var result = Activator.CreateInstance(concrete);
                m_done[list] = result;
                var add = result as IList;
                var addMethod = add == null ? concrete.GetMethod("Add", new[] { element }) : null;
                foreach (var item in list.Items)
                {
                    var value = To(item, element);
                    if (add != null) { add.Add(value); }
                    else { addMethod.Invoke(result, new[] { value }); }
                }
                return result;
            }

            private object ToDictionary(HessianMap map, Type target)
            {
                Type keyType = typeof(object), valueType = typeof(object);
                foreach (var i in new[] { target }.Concat(target.GetInterfaces()))
                {
                    if (i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(IDictionary<,>) || i.GetGenericTypeDefinition() == typeof(IReadOnlyDictionary<,>)))
                    {
                        keyType = i.GetGenericArguments()[0];
                        valueType = i.GetGenericArguments()[1];
                        break;
                    }
                }
                Type concrete = target;
                if (target.IsInterface || target.IsAbstract)
                {
                    concrete = target == typeof(IDictionary) ? typeof(Hashtable) : typeof(Dictionary<,>).MakeGenericType(keyType, valueType);
                }
                var result = Activator.CreateInstance(concrete);
                m_done[map] = result;
                var dict = result as IDictionary;
                var addMethod = dict == null ? concrete.GetMethod("Add", new[] { keyType, valueType }) : null;
                foreach (var e in map.Entries)
                {
                    var k = To(e.Key, keyType);
                    var v = To(e.Value, valueType);
                    if (dict != null) { dict[k] = v; }
                    else { addMethod.Invoke(result, new[] { k, v }); }
                }
                return result;
            }

            private object ToObject(HessianMap map, Type target)
            {
                object done;
                if (m_done.TryGetValue(map, out done) && target.IsInstanceOfType(done)) { return done; }
                if (map.Type == DecimalType) { return ToDecimal(map); }
                if (target.IsInterface || target.IsAbstract)
                {
                    var named = FindType(map.Type);
                    if (named == null || !target.IsAssignableFrom(named)) { throw new CHessianException("cannot create " + target.FullName + " from " + (map.Type ?? "an untyped map")); }
                    target = named;
                }
                object result;
                try { result = Activator.CreateInstance(target, true); }
                catch (MissingMethodException) { result = FormatterServices.GetUninitializedObject(target); }
                m_done[map] = result;
                var members = GetMembers(target);
                foreach (var e in map.Entries)
                {
                    var name = e.Key as string;
                    if (name == null) { continue; }
                    var member = members.FirstOrDefault(m => m.Name == name) ?? members.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (member == null) { continue; }
                    SetValue(member, result, To(e.Value, MemberType(member)));
                }
                return result;
            }

            private DataTable ToDataTable(object node)
            {
                var map = node as HessianMap;
                if (map == null) { throw new CHessianException("a DataTable was expected"); }
                object done;
                if (m_done.TryGetValue(map, out done)) { return (DataTable)done; }
                var table = new DataTable((string)map.Get("TableName") ?? "");
                m_done[map] = table;
                var columns = map.Get("Columns") as HessianList;
                if (columns != null)
                {
                    foreach (HessianList c in columns.Items)
                    {
                        var type = FindType((string)c.Items[1]) ?? typeof(string);
                        table.Columns.Add((string)c.Items[0], type);
                    }
                }
                var rows = map.Get("Rows") as HessianList;
                if (rows != null)
                {
                    foreach (HessianList r in rows.Items)
                    {
                        var values = new object[table.Columns.Count];
                        for (int i = 0; i < values.Length && i < r.Items.Count; i++)
                        {
                            values[i] = r.Items[i] == null ? DBNull.Value : To(r.Items[i], table.Columns[i].DataType);
                        }
                        table.Rows.Add(values);
                    }
                }
                table.AcceptChanges();
                return table;
            }

            private DataSet ToDataSet(object node)
            {
                var map = node as HessianMap;
                if (map == null) { throw new CHessianException("a DataSet was expected"); }
                var set = new DataSet((string)map.Get("DataSetName") ?? "NewDataSet");
                var tables = map.Get("Tables") as HessianList;
                if (tables != null)
                {
                    foreach (var t in tables.Items) { set.Tables.Add(ToDataTable(t)); }
                }
                return set;
            }

            private object ToArray(object node, Type target)
            {
                if (node is HessianList l) { return ToCollection(l, target); }
                throw new CHessianException("cannot convert " + node.GetType().Name + " to " + target.Name);
            }
        }
    }

    /// <summary>Compares by reference, so equal-valued objects are still told apart.</summary>
    public sealed class ReferenceComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new ReferenceComparer();
        public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
        public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
    }
}
