using System.Collections.Generic;

namespace Common.Text
{
    public static class StringUtils
    {
        /// <summary>
        /// Cuts the text into at most <paramref name="maxCount"/> pieces of at most <paramref name="maxLength"/>
        /// characters each (for address lines), breaking after the last space of a piece where there is one; text
        /// beyond the last piece is dropped. Empty text gives an empty list.
        /// </summary>
        public static List<string> CutOffs(int maxLength, string text, int maxCount)
        {
            var pieces = new List<string>();
            string rest = text?.Trim() ?? string.Empty;
            while (rest.Length > 0 && pieces.Count < maxCount)
            {
                if (rest.Length <= maxLength)
                {
                    pieces.Add(rest);
                    break;
                }
                int cut = rest.LastIndexOf(' ', maxLength);
                if (cut <= 0)
                    cut = maxLength;
                pieces.Add(rest.Substring(0, cut).TrimEnd());
                rest = rest.Substring(cut).TrimStart();
            }
            return pieces;
        }
    }
}
