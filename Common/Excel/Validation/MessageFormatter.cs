/*
 * Collects named values and substitutes them into {Name} placeholders in a message template.
 * AppendArgument overwrites an existing name and returns the formatter for chaining.
 */
using System.Collections.Generic;

namespace Common.Excel.Validation
{
    public class MessageFormatter
    {
        private readonly Dictionary<string, object> _placeholderValues = new Dictionary<string, object>();

        public MessageFormatter AppendArgument(string name, object value)
        {
            _placeholderValues[name] = value;
            return this;
        }

        public string BuildMessage(string messageTemplate)
        {
            string result = messageTemplate;
            foreach (var pair in _placeholderValues)
            {
                // Replacement is literal and case-sensitive. For example, '{Value}'格式不正确 with
                // Value x1 becomes 'x1'格式不正确. Placeholders that have no value stay as written.
                result = ReplacePlaceholderWithValue(result,pair.Key, pair.Value);
            }

            return result;
        }

        private string ReplacePlaceholderWithValue(string template, string key,object value)
        {
            string placeholder = "{" + key + "}";
            return template.Replace(placeholder, value == null ? null : value.ToString());
        }
    }
}
