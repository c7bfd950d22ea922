// Stand-in for the HessianCSharp library (not served): untyped values as read from the wire, before conversion.
using System.Collections.Generic;

namespace HessianCSharp.io
{
    /// <summary>A list as read from the wire: its type name (may be null) and its items.</summary>
    public class HessianList
    {
        public string Type;
        public List<object> Items = new List<object>();
    }

    /// <summary>A map or object as read from the wire: its type name (may be null) and its entries in order.</summary>
    public class HessianMap
    {
        public string Type;
        public List<KeyValuePair<object, object>> Entries = new List<KeyValuePair<object, object>>();

        public object Get(string key)
        {
            foreach (var e in Entries)
            {
                if (e.Key is string s && s == key) { return e.Value; }
            }
            return null;
        }
    }

    /// <summary>A call as read by the skeleton: the method name and its untyped arguments.</summary>
    public class HessianCall
    {
        public string Method;
        public List<object> Args = new List<object>();
    }
}
