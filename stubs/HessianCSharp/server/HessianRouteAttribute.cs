// Stand-in for HessianCSharp.server.HessianRouteAttribute (HessianCSharp library, not served).
using System;

namespace HessianCSharp.server
{
    /// <summary>Gives a service interface an explicit route instead of its namespace path.</summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class HessianRouteAttribute : Attribute
    {
        public HessianRouteAttribute() { }
        public HessianRouteAttribute(string uri) { Uri = uri; }
        public string Uri { get; set; }
    }
}
