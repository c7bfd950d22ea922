// Stand-in for DevExpress (DevExpress.LookAndFeel, DevExpress.Skins): the application look-and-feel with its skin name; StyleChanged is raised when the skin changes.
using System;
using System.Collections.Generic;

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        string skinName = "DevExpress Style";

        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel());
        public event EventHandler StyleChanged;
        public string ActiveSkinName => skinName;

        /// <summary>Sets the skin; StyleChanged is raised when the name differs from the current one.</summary>
        public void SetSkinStyle(string skinName)
        {
            if (string.IsNullOrEmpty(skinName) || skinName == this.skinName) return;
            this.skinName = skinName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>The names of the skins the look-and-feel can take.</summary>
    public partial class SkinManager
    {
        static SkinManager defaultManager;
        readonly string[] names = { "DevExpress Style", "DevExpress Dark Style", "Office 2019 Colorful", "Basic", "The Bezier", "Visual Studio 2013 Blue", "Visual Studio 2013 Dark", "WXI" };
        public static SkinManager Default => defaultManager ?? (defaultManager = new SkinManager());
        public IList<string> SkinNames => Array.AsReadOnly(names);
    }
}
