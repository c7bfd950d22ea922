// Stand-in for HessianCSharp.io.IgnoreAttribute (HessianCSharp library, not served).
using System;

namespace HessianCSharp.io
{
    /// <summary>A property or field carrying this attribute is not serialized.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class IgnoreAttribute : Attribute
    {
    }
}
