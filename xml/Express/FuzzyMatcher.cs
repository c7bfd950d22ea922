/*
 * Decides whether a clicked text and an OCR line are the same text. It runs four tests, cheapest
 * first: exact match, containment, whole-string edit-distance similarity, and similarity against a
 * sliding window. All tests work on copies with whitespace removed and letters lower-cased.
 */
using System;
using System.Linq;

namespace xml.Express
{
    /// <summary>
    /// 模糊匹配：点击的文字与 OCR 识别出的一行是否是同一段文字
    /// </summary>
    public static class FuzzyMatcher
    {
        /// <summary>
        /// 忽略空白与大小写后：相同；或一方包含另一方且较短一方不少于 minContainLength 个字；
        /// 或整体相似度不低于 similarity；或较长文本（不少于 longLength 个字）中有一段与较短文本的相似度不低于 partialSimilarity
        /// </summary>
        public static bool IsFuzzyMatch(string text, string candidate, double similarity, double partialSimilarity, int longLength, int minContainLength)
        {
            string a = Normalize(text);
            string b = Normalize(candidate);
            // Empty or whitespace-only input never matches.
            if (a.Length == 0 || b.Length == 0) return false;
            if (a == b) return true;
            string shorter = a.Length <= b.Length ? a : b;
            string longer = a.Length <= b.Length ? b : a;
            // For example, with minContainLength 4, "ABC Co" and "abcco ltd" normalise to "abcco"
            // and "abccoltd", and the second contains the first.
            if (shorter.Length >= minContainLength && longer.Contains(shorter)) return true;
            if (Similarity(a, b) >= similarity) return true;
            if (longer.Length >= longLength && shorter.Length >= minContainLength)
            {
                // Slides a window the length of the shorter text across the longer one, one
                // character at a time. Comparing "helo" with the window "hell" scores 0.75, so it
                // matches if partialSimilarity is 0.75 or lower.
                for (int i = 0; i + shorter.Length <= longer.Length; i++)
                {
                    if (Similarity(shorter, longer.Substring(i, shorter.Length)) >= partialSimilarity) return true;
                }
            }
            return false;
        }

        private static string Normalize(string s)
        {
            return new string((s ?? "").Where(c => !char.IsWhiteSpace(c)).Select(char.ToLowerInvariant).ToArray());
        }

        /// <summary>1 - 编辑距离 / 较长长度</summary>
        private static double Similarity(string a, string b)
        {
            // Levenshtein distance kept in two rows that swap after each character of a, so memory
            // grows only with b's length. "kitten" and "sitting" have distance 3, giving 1 - 3/7 ≈
            // 0.571.
            int[] prev = new int[b.Length + 1];
            int[] cur = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++) prev[j] = j;
            for (int i = 1; i <= a.Length; i++)
            {
                cur[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int cost = a[i - 1] == b[j - 1] ? 0 : 1;
                    cur[j] = Math.Min(Math.Min(cur[j - 1] + 1, prev[j] + 1), prev[j - 1] + cost);
                }
                // After the swap, prev holds the latest row, which is why the result is read from
                // prev.
                int[] t = prev; prev = cur; cur = t;
            }
            return 1.0 - (double)prev[b.Length] / Math.Max(a.Length, b.Length);
        }
    }
}
