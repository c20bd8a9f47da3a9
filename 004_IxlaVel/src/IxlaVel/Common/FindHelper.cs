/*
 * Finds the first occurrence of search text in a string from a start index, using plain,
 * regular-expression or wildcard matching as the options select. A found span is returned as a
 * TextRange from the match start to start plus match length. TextRange.Deleted stands for no
 * match. Wildcard text is turned into a regex and shares the regex path with regular expressions.
 * Both IsMatch overloads search from index 0.
 */
using System;
using System.Text.RegularExpressions;

namespace IxlaVel.Common
{
    public static class FindHelper
    {
        public static bool IsMatch(string stringToSearch, IFindReplaceOptions options)
        {
            return Find(stringToSearch, 0, options) != TextRange.Deleted;
        }

        public static bool IsMatch(string[] stringsToSearch, IFindReplaceOptions options)
        {
            foreach (var s in stringsToSearch)
            {
                // Stops at the first string that matches; an empty array gives false.
                if (Find(s, 0, options) != TextRange.Deleted) return true;
            }
            return false;
        }

        public static TextRange Find(string stringToSearch, int startIndex, IFindReplaceOptions options)
        {
            // The empty checks run before the range check, so an empty string with startIndex 0
            // gives no match rather than an exception.
            if (string.IsNullOrEmpty(stringToSearch))
                return TextRange.Deleted;
            if (string.IsNullOrEmpty(options.FindText))
                return TextRange.Deleted;
            if (startIndex >= stringToSearch.Length)
                throw new ArgumentOutOfRangeException("startIndex", "value is not within the 'stringToSearch'");
            switch (options.Type)
            {
                case SearchType.None:
                    if (options.MatchWholeWord)
                    {
                        // A hit counts only when the characters on both sides are non-alphanumeric
                        // or are string ends; "cat" in "concat cat" skips index 3 (after 'n') and
                        // returns 7 to 10.
                        while (startIndex < stringToSearch.Length)
                        {
                            int startIndex2 = stringToSearch.IndexOf(options.FindText, startIndex,
                                options.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
                            if (startIndex2 == -1)
                                return TextRange.Deleted;
                            if ((startIndex2 == 0 || !char.IsLetterOrDigit(stringToSearch[startIndex2 - 1]))
                                && (startIndex2 + options.FindText.Length == stringToSearch.Length ||
                                    !char.IsLetterOrDigit(stringToSearch[startIndex2 + options.FindText.Length])))
                            {
                                return new TextRange(startIndex2, startIndex2 + options.FindText.Length);
                            }
                            // Searching resumes after the whole rejected hit, so a hit that starts
                            // inside it is not examined.
                            startIndex = startIndex2 + options.FindText.Length;
                        }
                        return TextRange.Deleted;
                    }
                    else
                    {
                        int startIndex2 = stringToSearch.IndexOf(options.FindText, startIndex,
                            options.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
                        if (startIndex2 == -1) return TextRange.Deleted;
                        return new TextRange(startIndex2, startIndex2 + options.FindText.Length);
                    }
                case SearchType.RegularExpression:
                    // FindText is used as a raw pattern, so invalid regex text makes Regex.Match
                    // throw ArgumentException.
                    return FindNextInternal2(stringToSearch, startIndex, options.FindText, options.MatchCase,
                        options.MatchWholeWord);

                case SearchType.Wildcard:
                    // Wildcard text is escaped and then changed back so that * -> .* ? -> . 
                    string findPattern = Regex.Escape(options.FindText).Replace("\\*", ".*").Replace("\\?", ".");
                    return FindNextInternal2(stringToSearch, startIndex, findPattern, options.MatchCase,
                        options.MatchWholeWord);
            }
            return TextRange.Deleted;
        }

        private static TextRange FindNextInternal2(string text, int startIndex, string pattern, bool matchCase,
            bool matchWholeWord)
        {
            if (matchWholeWord)
            {
                // A pattern already anchored with ^ and $ is left as is; otherwise "cat" becomes
                // "\bcat\b".
                if (!(pattern.StartsWith("^") && pattern.EndsWith("$")))
                {
                    pattern = "\\b" + pattern + "\\b";
                }
            }
            if (startIndex == 0)
            {
                Match match = Regex.Match(text, pattern, matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    return new TextRange(match.Index, match.Index + match.Value.Length);
                }
                return TextRange.Deleted;
            }
            // The match runs on the substring, so ^ and \b treat startIndex as the start of the
            // text; startIndex is added back, so startIndex 4 and substring match 2 of length 3
            // gives 6 to 9.
            Match match1 = Regex.Match(text.Substring(startIndex), pattern,
                matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            if (match1.Success)
            {
                return new TextRange(startIndex + match1.Index, startIndex + (match1.Index + match1.Value.Length));
            }
            return TextRange.Deleted;
        }
    }
}
