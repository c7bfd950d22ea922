/*
 * Checks and formats postal codes against per-country patterns stored as embedded text resources.
 * In each pattern, 'A' marks a letter slot, '9' marks a digit slot, and any other character is a
 * fixed separator. FormatZipCode and IsZipCodeRule share the same path: load the patterns with
 * GetPostCodePattern, reduce the input to letters and digits with GetCharDigit, then test that
 * against each pattern's slots with ValidationFormat. The first pattern that matches wins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace GalvaDex.PostalCode
{
    public class DHLPostalCodeHelper
    {
        /// <summary>
        /// Returns an empty list when no resource matches the country code.
        /// </summary>
        public List<string> GetPostCodePattern(string CountryCode)
        {
            List<string> PostCodePattern = new List<string>();
            var assembly = Assembly.GetExecutingAssembly();
            using (Stream stream = assembly.GetManifestResourceStream($"GalvaDex.PostalCode.PostCodePattern.{CountryCode}.txt"))
            {
                if (stream != null)
                {
                    StreamReader reader = new StreamReader(stream);
                    // The first line of the resource is skipped as a header, so patterns start on
                    // the second line.
                    reader.ReadLine();
                    // Peek returns -1 at the end of the stream, which ends the loop.
                    while (reader.Peek() > 0)
                    {
                        var pattern = reader.ReadLine();
                        if (!string.IsNullOrWhiteSpace(pattern))
                        {
                            PostCodePattern.Add(pattern);
                        }
                    }
                }
            }
            return PostCodePattern;
        }

        public string FormatZipCode(string PostCode, string CountryCode)
        {
            try
            {
                if (!string.IsNullOrEmpty(CountryCode))
                {
                    // Uppercasing makes the resource lookup case-insensitive on the country code.
                    CountryCode = CountryCode.ToUpper();
                }
                var PostCodePatterns = GetPostCodePattern(CountryCode);
                foreach (var CodePattern in PostCodePatterns)
                {
                    if (!string.IsNullOrWhiteSpace(CodePattern))
                    {
                        List<PostCodePatternChar> CodePatternChars = new List<PostCodePatternChar>();
                        List<PostCodePatternChar> Aand9CodePatternChars = new List<PostCodePatternChar>();
                        // Only the placeholder characters are also added to the second list. The
                        // same objects sit in both lists, so writing into a slot later also
                        // changes the full pattern.
                        var pattern = CodePattern.Trim();
                        foreach (var character in pattern)
                        {
                            var PostCodePatternChar = new PostCodePatternChar
                            {
                                c = character
                            };
                            CodePatternChars.Add(PostCodePatternChar);
                            if (character.Equals('A') || character.Equals('9'))
                            {
                                Aand9CodePatternChars.Add(PostCodePatternChar);
                            }
                        }
                        var PostCodeValue = GetCharDigit(PostCode);
                        // The match requires the stripped value to have exactly as many characters
                        // as the pattern has slots, so the loop below never runs past the list.
                        if (ValidationFormat(PostCodeValue, Aand9CodePatternChars))
                        {
                            var index = 0;
                            foreach (var item in PostCodeValue)
                            {
                                Aand9CodePatternChars[index].c = item;
                                index++;
                            }
                            // For example, pattern "9999 AA" with input "1234-ab" strips to
                            // "1234ab" and produces "1234 ab". The input's letter case is kept.
                            return new string(CodePatternChars.Select(item => item.c).ToArray());
                        }
                    }
                }
            }
            catch
            {
            }
            // This is reached when no pattern matches, including when the country has no patterns.
            return PostCode;
        }

        public bool IsZipCodeRule(string PostCode, string CountryCode)
        {
            try
            {
                if (!string.IsNullOrEmpty(CountryCode))
                {
                    CountryCode = CountryCode.ToUpper();
                }
                if (PostCode == null)
                {
                    // A null post code becomes empty here, so the regex never receives null.
                    PostCode = "";
                }
                var PostCodePatterns = GetPostCodePattern(CountryCode);
                foreach (var CodePattern in PostCodePatterns)
                {
                    if (!string.IsNullOrWhiteSpace(CodePattern))
                    {
                        List<PostCodePatternChar> CodePatternChars = new List<PostCodePatternChar>();
                        List<PostCodePatternChar> Aand9CodePatternChars = new List<PostCodePatternChar>();
                        var pattern = CodePattern.Trim();
                        foreach (var character in pattern)
                        {
                            var PostCodePatternChar = new PostCodePatternChar
                            {
                                c = character
                            };
                            CodePatternChars.Add(PostCodePatternChar);
                            if (character.Equals('A') || character.Equals('9'))
                            {
                                Aand9CodePatternChars.Add(PostCodePatternChar);
                            }

                        }

                        var PostCodeValue = GetCharDigit(PostCode);
                        if (ValidationFormat(PostCodeValue, Aand9CodePatternChars))
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        private bool ValidationFormat(string CharDigitPostCode, List<PostCodePatternChar> Aand9CodePatternChars)
        {
            // Separators are left out, so only the slots are matched. Because "[0-9]" contains no
            // 'A', the order of the two replacements does not matter.
            var pattern = new string(Aand9CodePatternChars.Select(item => item.c).ToArray()).Replace("9", "[0-9]").Replace("A", "[a-z]");
            // IgnoreCase lets "[a-z]" accept uppercase letters. The ^ and $ anchors force a
            // whole-value match.
            Regex r = new Regex("^" + pattern + "$", RegexOptions.IgnoreCase | RegexOptions.Multiline
                                | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            Match m = r.Match(CharDigitPostCode);
            return m.Success;
        }

        private class PostCodePatternChar
        {
            public char c { get; set; }
        }

        public string GetCharDigit(string value)
        {
            Regex r = new Regex("[0-9a-z]*", RegexOptions.IgnoreCase | RegexOptions.Multiline
                    | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            // Concatenating every run of ASCII letters and digits drops everything else, so "12-34
            // AB" becomes "1234AB". Empty matches add nothing to the result.
            return r.Matches(value).Cast<Match>().Aggregate("", (current, match) => current + match.Value);
        }

    }
}
