// Stand-in for Xipton.Razor (RazorMachine): renders a template file or text with a model. It understands the plain
// subset the project's templates use: @Model.a.b / @item.a member chains, @(a.b) , @foreach (var x in <chain>) { … },
// @if (<chain>) { … } (true when not null, not false, not 0 and not empty), @* comments *@ and @@. Values are HTML-encoded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;

namespace Xipton.Razor
{
    /// <summary>A rendered template.</summary>
    public interface ITemplate
    {
        string Result { get; }
        object Model { get; }
    }

    internal sealed class Template : ITemplate
    {
        public string Result { get; set; }
        public object Model { get; set; }
        public override string ToString() { return Result; }
    }

    /// <summary>Renders templates: ExecuteUrl reads "~/path" below the application folder, ExecuteContent takes the text.</summary>
    public class RazorMachine
    {
        public string RootFolder { get; set; }

        public RazorMachine() : this(AppDomain.CurrentDomain.BaseDirectory) { }

        public RazorMachine(string rootFolder) { RootFolder = rootFolder; }

        public ITemplate ExecuteUrl(string templateVirtualPath, object model = null)
        {
            string path = templateVirtualPath ?? throw new ArgumentNullException(nameof(templateVirtualPath));
            if (path.StartsWith("~/") || path.StartsWith("~\\")) path = path.Substring(2);
            path = Path.Combine(RootFolder, path.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar));
            if (!File.Exists(path)) throw new FileNotFoundException("Template not found: " + templateVirtualPath, path);
            return ExecuteContent(File.ReadAllText(path, Encoding.UTF8), model);
        }

        public ITemplate ExecuteContent(string templateContent, object model = null)
        {
            var scope = new Dictionary<string, object> { { "Model", model } };
            var sb = new StringBuilder();
            Render(templateContent ?? "", 0, (templateContent ?? "").Length, scope, sb);
            return new Template { Result = sb.ToString(), Model = model };
        }

        private static void Render(string t, int start, int end, Dictionary<string, object> scope, StringBuilder sb)
        {
            int i = start;
            while (i < end)
            {
                char c = t[i];
                if (c != '@' || i + 1 >= end) { sb.Append(c); i++; continue; }
                char n = t[i + 1];
                if (n == '@') { sb.Append('@'); i += 2; continue; }
                if (n == '*')
                {
                    int close = t.IndexOf("*@", i + 2, StringComparison.Ordinal);
                    i = close < 0 ? end : close + 2;
                    continue;
                }
                if (n == '(')
                {
                    int close = MatchClose(t, i + 1, '(', ')');
                    Write(sb, Eval(t.Substring(i + 2, close - i - 2).Trim(), scope));
                    i = close + 1;
                    continue;
                }
                if (StartsWord(t, i + 1, "foreach") || StartsWord(t, i + 1, "if"))
                {
                    bool loop = StartsWord(t, i + 1, "foreach");
                    int open = t.IndexOf('(', i + 1);
                    int close = MatchClose(t, open, '(', ')');
                    string head = t.Substring(open + 1, close - open - 1).Trim();
                    int bodyOpen = t.IndexOf('{', close);
                    int bodyClose = MatchClose(t, bodyOpen, '{', '}');
                    if (loop)
                    {
                        // var name in chain
                        string[] parts = head.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        int inAt = Array.IndexOf(parts, "in");
                        string name = parts[inAt - 1];
                        string chain = string.Join(" ", parts, inAt + 1, parts.Length - inAt - 1);
                        // A null or non-enumerable collection renders nothing here, where Razor
                        // throws on a null foreach source.
                        if (Eval(chain, scope) is IEnumerable items && !(items is string))
                        {
                            foreach (object item in items)
                            {
                                var inner = new Dictionary<string, object>(scope) { [name] = item };
                                Render(t, bodyOpen + 1, bodyClose, inner, sb);
                            }
                        }
                    }
                    else
                    {
                        bool negate = head.StartsWith("!");
                        // Any value is tested through Truthy, and a leading ! negates it, where
                        // Razor compiles the condition as C# and requires a bool. An else after
                        // the block is written out as plain text.
                        if (Truthy(Eval(negate ? head.Substring(1) : head, scope)) != negate)
                            Render(t, bodyOpen + 1, bodyClose, scope, sb);
                    }
                    i = bodyClose + 1;
                    continue;
                }
                if (char.IsLetter(n) || n == '_')
                {
                    int j = i + 1;
                    while (j < end && (char.IsLetterOrDigit(t[j]) || t[j] == '_' || (t[j] == '.' && j + 1 < end && (char.IsLetter(t[j + 1]) || t[j + 1] == '_')))) j++;
                    // A chain stops at a parenthesis and resolves only properties and fields, so
                    // @x.ToString() throws here, where Razor calls the method.
                    Write(sb, Eval(t.Substring(i + 1, j - i - 1), scope));
                    i = j;
                    continue;
                }
                sb.Append(c);
                i++;
            }
        }

        private static bool StartsWord(string t, int at, string word)
        {
            if (string.CompareOrdinal(t, at, word, 0, word.Length) != 0) return false;
            int k = at + word.Length;
            while (k < t.Length && t[k] == ' ') k++;
            return k < t.Length && t[k] == '(';
        }

        private static int MatchClose(string t, int open, char o, char c)
        {
            int depth = 0;
            for (int k = open; k < t.Length; k++)
            {
                if (t[k] == o) depth++;
                else if (t[k] == c && --depth == 0) return k;
            }
            throw new InvalidOperationException("Template: no closing '" + c + "' for the one at " + open);
        }

        private static object Eval(string chain, Dictionary<string, object> scope)
        {
            string[] names = chain.Split('.');
            if (!scope.TryGetValue(names[0].Trim(), out object value))
                throw new InvalidOperationException("Template: unknown name '" + names[0] + "'");
            for (int k = 1; k < names.Length && value != null; k++)
            {
                string name = names[k].Trim();
                Type type = value.GetType();
                PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    ?? type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                if (property != null) { value = property.GetValue(value, null); continue; }
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
                if (field != null) { value = field.GetValue(value); continue; }
                throw new InvalidOperationException("Template: " + type.Name + " has no member '" + name + "'");
            }
            return value;
        }

        private static bool Truthy(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (value is string s) return s.Length > 0;
            if (value is ICollection col) return col.Count > 0;
            if (value is IConvertible && value.GetType().IsPrimitive) return Convert.ToDecimal(value) != 0;
            return true;
        }

        private static void Write(StringBuilder sb, object value)
        {
            if (value == null) return;
            // A DateTime is always written as yyyy-MM-dd HH:mm:ss, where Razor writes its
            // ToString() in the current culture.
            string text = value is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value);
            sb.Append(HttpUtility.HtmlEncode(text));
        }
    }
}
