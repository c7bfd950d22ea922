// Stand-in for DevExpress (DevExpress.Security.Resources, DevExpress.XtraReports.Security): the report script and resource access settings, kept as data.
using System;
using System.Collections.Generic;

namespace DevExpress.Security.Resources
{
    public partial interface IAccessRule
    {
        bool IsAllow { get; }
    }

    public partial class UrlAccessRule : IAccessRule
    {
        UrlAccessRule(bool allow, string[] urls) { IsAllow = allow; Urls = urls ?? new string[0]; }
        public bool IsAllow { get; private set; }
        public string[] Urls { get; private set; }
        /// <summary>With no urls the rule covers every url.</summary>
        public static UrlAccessRule Allow(params string[] urls) => new UrlAccessRule(true, urls);
    }

    public partial class DirectoryAccessRule : IAccessRule
    {
        DirectoryAccessRule(bool allow, string[] dirs) { IsAllow = allow; Directories = dirs ?? new string[0]; }
        public bool IsAllow { get; private set; }
        public string[] Directories { get; private set; }
        public static DirectoryAccessRule Allow(params string[] directories) => new DirectoryAccessRule(true, directories);
    }

    public partial class ResourceAccessSettings
    {
        readonly List<IAccessRule> rules = new List<IAccessRule>();
        public IReadOnlyList<IAccessRule> Rules => rules;
        /// <summary>
        /// The rules are only stored here, and nothing checks a url or a directory against them.
        /// DevExpress applies them when reports load resources.
        /// </summary>
        public void SetRules(params IAccessRule[] rules) { this.rules.Clear(); this.rules.AddRange(rules); }
    }

    public static partial class AccessSettings
    {
        public static ResourceAccessSettings ReportingSpecificResources { get; } = new ResourceAccessSettings();
        public static ResourceAccessSettings DataResources { get; } = new ResourceAccessSettings();
        public static ResourceAccessSettings StaticResources { get; } = new ResourceAccessSettings();
    }
}

namespace DevExpress.XtraReports.Security
{
    public enum ExecutionMode { Unrestricted, Deny }

    public partial class ScriptPermissionManager
    {
        public ScriptPermissionManager(ExecutionMode mode) { ExecutionMode = mode; }
        public static ScriptPermissionManager GlobalInstance { get; set; } = new ScriptPermissionManager(ExecutionMode.Unrestricted);
        public ExecutionMode ExecutionMode { get; private set; }
    }
}
