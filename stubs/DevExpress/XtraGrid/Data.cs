// Stand-in for DevExpress.Data (the grid's part: sort order, unbound types, summaries, selection
// change args) and DevExpress.Data.Filtering (the criteria a grid view filters its rows with).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum SummaryMode { AllRows, Selection, Mixed }

    public partial class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition over a row; the grid asks it whether a row stays visible.</summary>
    public abstract partial class CriteriaOperator
    {
        /// <summary>Whether the row passes; <paramref name="getValue"/> reads a field of the row.</summary>
        public abstract bool Fit(Func<string, object> getValue);

        public static string ToString(CriteriaOperator criteria) => criteria?.ToString();

        internal static string Quote(object v)
        {
            if (v == null) return "null";
            if (v is string s) return "'" + s.Replace("'", "''") + "'";
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static bool ValuesEqual(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }
    }

    public partial class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override bool Fit(Func<string, object> getValue) => getValue(PropertyName) is bool b && b;
        public override string ToString() => "[" + PropertyName + "]";
    }

    public partial class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override bool Fit(Func<string, object> getValue) => Value is bool b && b;
        public override string ToString() => Quote(Value);
    }

    public partial class InOperator : CriteriaOperator
    {
        public InOperator(string propertyName, IEnumerable values)
        {
            PropertyName = propertyName;
            Values = values == null ? new List<object>() : values.Cast<object>().ToList();
        }
        public string PropertyName { get; set; }
        public List<object> Values { get; private set; }
        public override bool Fit(Func<string, object> getValue)
        {
            var v = getValue(PropertyName);
            return Values.Any(x => ValuesEqual(v, x));
        }
        public override string ToString() => "[" + PropertyName + "] In (" + string.Join(", ", Values.Select(Quote)) + ")";
    }

    public enum GroupOperatorType { And, Or }

    public partial class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = (operands ?? new CriteriaOperator[0]).Where(o => !ReferenceEquals(o, null)).ToList();
        }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }
        public override bool Fit(Func<string, object> getValue)
        {
            if (Operands.Count == 0) return true;
            return OperatorType == GroupOperatorType.And ? Operands.All(o => o.Fit(getValue)) : Operands.Any(o => o.Fit(getValue));
        }
        public override string ToString() => string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(o => "(" + o + ")"));
    }

    /// <summary>
    /// Only the six comparisons exist here. DevExpress's BinaryOperatorType also has arithmetic,
    /// bitwise and Like operators, which this stub can neither express nor evaluate.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

    public partial class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            PropertyName = propertyName; Value = value; OperatorType = type;
        }
        public string PropertyName { get; set; }
        public object Value { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        public override bool Fit(Func<string, object> getValue)
        {
            var v = getValue(PropertyName);
            if (OperatorType == BinaryOperatorType.Equal) return ValuesEqual(v, Value);
            if (OperatorType == BinaryOperatorType.NotEqual) return !ValuesEqual(v, Value);
            if (v == null || v == DBNull.Value || Value == null) return false;
            int c;
            try { c = Comparer.Default.Compare(v, Convert.ChangeType(Value, v.GetType())); }
            catch { c = string.Compare(Convert.ToString(v), Convert.ToString(Value), StringComparison.Ordinal); }
            switch (OperatorType)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }
        public override string ToString()
        {
            string op = OperatorType == BinaryOperatorType.Equal ? "=" : OperatorType == BinaryOperatorType.NotEqual ? "<>"
                : OperatorType == BinaryOperatorType.Greater ? ">" : OperatorType == BinaryOperatorType.Less ? "<"
                : OperatorType == BinaryOperatorType.LessOrEqual ? "<=" : ">=";
            return "[" + PropertyName + "] " + op + " " + Quote(Value);
        }
    }

    /// <summary>
    /// Only three text functions exist here, whereas DevExpress's FunctionOperatorType names many
    /// more, such as Iif, IsNull and Upper.
    /// </summary>
    public enum FunctionOperatorType { StartsWith, EndsWith, Contains }

    /// <summary>Text match on one field: StartsWith([f], 'x'), Contains([f], 'x'), EndsWith([f], 'x').</summary>
    public partial class FunctionOperator : CriteriaOperator
    {
        /// <summary>
        /// DevExpress's FunctionOperator is built from a function type and criteria operands, such
        /// as an OperandProperty and an OperandValue. This stub takes the field name and the search
        /// text directly, and null text becomes empty text.
        /// </summary>
        public FunctionOperator(FunctionOperatorType type, string propertyName, string text)
        {
            OperatorType = type; PropertyName = propertyName; Text = text ?? "";
        }
        public FunctionOperatorType OperatorType { get; set; }
        public string PropertyName { get; set; }
        public string Text { get; set; }
        public override bool Fit(Func<string, object> getValue)
        {
            var v = getValue(PropertyName);
            var s = v == null || v == DBNull.Value ? "" : Convert.ToString(v);
            switch (OperatorType)
            {
                case FunctionOperatorType.StartsWith: return s.StartsWith(Text, StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.EndsWith: return s.EndsWith(Text, StringComparison.OrdinalIgnoreCase);
                default: return s.IndexOf(Text, StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }
        public override string ToString() => OperatorType + "([" + PropertyName + "], " + Quote(Text) + ")";

        static readonly System.Text.RegularExpressions.Regex Pattern = new System.Text.RegularExpressions.Regex(
            @"(StartsWith|EndsWith|Contains)\(\[([^\]]+)\],\s*'((?:[^']|'')*)'\)");

        /// <summary>Reads back the text filters written by <see cref="ToString"/> (joined with And).</summary>
        internal static List<FunctionOperator> ParseAll(string text)
        {
            var list = new List<FunctionOperator>();
            if (string.IsNullOrEmpty(text)) return list;
            foreach (System.Text.RegularExpressions.Match m in Pattern.Matches(text))
                list.Add(new FunctionOperator((FunctionOperatorType)Enum.Parse(typeof(FunctionOperatorType), m.Groups[1].Value),
                    m.Groups[2].Value, m.Groups[3].Value.Replace("''", "'")));
            return list;
        }
    }
}
