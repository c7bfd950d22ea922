/*
 * Detects and strips a dangerous-goods tag written in front of a product description.
 */
using System.Text.RegularExpressions;

namespace xml.Express
{
    /// <summary>
    /// 危险品标记：品名前的 "(代码前5位-SII)"
    /// </summary>
    public static class UPSUtils
    {
        /// <summary>
        /// Matches only at the start, after optional whitespace: "(" plus 1 to 5 characters without
        /// parentheses, then "-SII)". For example, " (ABC12-SII) Battery" loses the tag and becomes
        /// "Battery".
        /// </summary>
        private static readonly Regex DgContentIdTag = new Regex(@"^\s*\([^()]{1,5}-SII\)", RegexOptions.Compiled);

        /// <summary>文本前面是否带有危险品标记</summary>
        public static bool HasDgContentId(string text)
        {
            return !string.IsNullOrEmpty(text) && DgContentIdTag.IsMatch(text);
        }

        /// <summary>去掉文本前面的危险品标记</summary>
        public static string ReplaceDgContentId(string text)
        {
            return string.IsNullOrEmpty(text) ? text : DgContentIdTag.Replace(text, "", 1).Trim();
        }
    }
}
