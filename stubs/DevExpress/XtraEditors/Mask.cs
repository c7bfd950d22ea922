// Stand-in for DevExpress (DevExpress.XtraEditors.Mask): input mask settings kept as data (the text editors use MaskType to parse typed text).
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public partial class MaskProperties
    {
        MaskType maskType;
        string editMask = "";
        public MaskProperties() { Settings = new MaskSettingsCollection(this); }
        public event EventHandler Changed;
        internal void RaiseChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public MaskType MaskType { get { return maskType; } set { maskType = value; RaiseChanged(); } }
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; RaiseChanged(); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        public MaskSettingsCollection Settings { get; }
        /// <summary>
        /// In this stub Assign copies only MaskType, EditMask and UseMaskAsDisplayFormat, so
        /// PlaceHolder, SaveLiteral, Culture and the rest keep their old values; DevExpress's
        /// Assign copies these settings too.
        /// </summary>
        public void Assign(MaskProperties m) { if (m == null) return; maskType = m.maskType; editMask = m.editMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; RaiseChanged(); }
    }

    /// <summary>Mask settings given by name (MaskSettings.Set("MaskManagerType", …), Set("mask", …)).</summary>
    public partial class MaskSettingsCollection
    {
        readonly MaskProperties owner;
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal MaskSettingsCollection(MaskProperties owner) { this.owner = owner; }
        public void Set(string name, object value)
        {
            values[name] = value;
            if (string.Equals(name, "mask", StringComparison.OrdinalIgnoreCase))
            {
                owner.EditMask = Convert.ToString(value);
                if (owner.MaskType == MaskType.None && System.Text.RegularExpressions.Regex.IsMatch(owner.EditMask, @"^([nNcCfFpP]\d*|[#0,.]+)$")) owner.MaskType = MaskType.Numeric;
            }
            else if (string.Equals(name, "MaskManagerType", StringComparison.OrdinalIgnoreCase) && value is Type t) owner.MaskType = TypeToMaskType(t);
        }
        public object Get(string name) { object v; return values.TryGetValue(name, out v) ? v : null; }
        public T Get<T>(string name) { var v = Get(name); return v is T ? (T)v : default(T); }
        public string MaskExpression { get { return owner.EditMask; } set { owner.EditMask = value; } }
        public bool UseMaskAsDisplayFormat { get { return owner.UseMaskAsDisplayFormat; } set { owner.UseMaskAsDisplayFormat = value; } }
        /// <summary>
        /// Here Configure builds a new T, runs the callback on it and then discards it, so nothing
        /// about the mask changes; in DevExpress, Configure applies the configured settings to the
        /// editor's mask.
        /// </summary>
        public void Configure<T>(Action<T> configure) where T : new() { var t = new T(); configure?.Invoke(t); }

        static MaskType TypeToMaskType(Type t)
        {
            string n = t.Name;
            if (n.Contains("Numeric")) return MaskType.Numeric;
            if (n.Contains("DateTime")) return MaskType.DateTime;
            if (n.Contains("RegEx") || n.Contains("Regular")) return MaskType.RegEx;
            if (n.Contains("Simple")) return MaskType.Simple;
            return MaskType.Custom;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The mask kinds (given to MaskSettings.Set("MaskManagerType", typeof(…)).</summary>
    public static partial class MaskSettings
    {
        public sealed partial class Numeric { }
        public sealed partial class DateTime { }
        public sealed partial class RegExp { }
        public sealed partial class Simple { }
        public sealed partial class Regular { }
    }
}
