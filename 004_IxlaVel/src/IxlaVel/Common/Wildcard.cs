using System;
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common
{
    /// <summary>
    /// Represents a class that matches strings with Wildcards
    /// </summary>
    public class Wildcard
    {
        /// <summary>
        /// The case-insensitive comparer ignores pattern case but still requires the same wildcard
        /// char.
        /// </summary>
        public static IEqualityComparer<Wildcard> WildcardComparerCaseInsensitive = new WildcardComparer(true);
        public static IEqualityComparer<Wildcard> WildcardComparerCaseSensitive = new WildcardComparer(false);

        /// <summary>
        /// Defines the pattern used in the wildcard with a default wildcard character, *
        /// </summary>
        /// <param name="pattern">The pattern</param>
        public Wildcard(string pattern):
            this(pattern, '*')
        {
        }

        /// <summary>
        /// Defines the pattern used in the wildcard
        /// </summary>
        /// <param name="pattern">The pattern</param>
        /// <param name="wildcardChar">The wildcard char</param>
        public Wildcard(string pattern, char wildcardChar)
        {
            // Empty is rejected like null, so every pattern has at least one character.
            if ( string.IsNullOrEmpty(pattern))
                throw new ArgumentNullException("pattern");
            this.pattern = pattern;
            this.wildcardChar = wildcardChar;
        }

        /// <summary>
        /// Gets the wildcard pattern in string format
        /// </summary>
        public string Pattern
        {
            get
            {
                return this.pattern;
            }
        }

        /// <summary>
        /// Gets the wildcard char
        /// </summary>
        public char WildCardChar
        {
            get
            {
                return this.wildcardChar;
            }
        }

        /// <summary>
        /// Checks if the expression matches the wildcard
        /// </summary>
        /// <param name="expression">The text expression</param>
        /// <param name="caseSensitive">Should the check be case sensitive</param>
        /// <returns>Does the expression match</returns>
        public bool IsMatch(string expression, bool caseSensitive)
        {
            if ( expression==null)
                throw new ArgumentNullException("expression");
            char[] patt = this.pattern.ToCharArray();
            char[] text = expression.ToCharArray();
            int pIdx = 0;
            int eIdx = 0;
            bool bWildMet = false;
    
            while(pIdx < patt.Length && eIdx < text.Length)
            {
                // A wildcard char matches any run of characters, including none; here it only
                // marks that the next segment may start later in the text.
                if (patt[pIdx] == this.wildcardChar)
                {
                    bWildMet = true;
                    pIdx++;
                }
                else
                {
                    int pStart=pIdx;
                    int eStart=eIdx;
                    while (pIdx < patt.Length)
                    {
                        if(eIdx >= text.Length)
                            break;
                        if (patt[pIdx] == this.wildcardChar)
                            break;
                        // After a wildcard, the pattern's last character must also be the text's last.
                        if(this.IsEqual(patt[pIdx], text[eIdx], caseSensitive) && (pIdx + 1 < patt.Length || !bWildMet || eIdx + 1 == text.Length))
                        {
                            pIdx++;
                            eIdx++;
                        }
                        else if (bWildMet == true)
                        {
                            // Mismatch after a wildcard: restart the segment one text character past
                            // where this try of it started.
                            pIdx = pStart;
                            eIdx = ++eStart;
                        }
                        else
                            return false;
                    }
                    // The wildcard is used up by this segment; a later segment may skip text only
                    // if another wildcard precedes it.
                    bWildMet = false;
                } 
            } 
    
            // Pattern ended on a wildcard, so whatever text remains matches: "ab*" matches "abcd".
            if(pIdx == patt.Length && bWildMet)
                return true;
            if(pIdx == patt.Length && eIdx == text.Length)
                return true;
            // Text is used up, so the rest of the pattern may hold only wildcards: "abc*" matches
            // "abc", "abc*d" does not, and "*" matches the empty string.
            if(eIdx == text.Length)
            {
                while(pIdx < patt.Length)
                    if(patt[pIdx++] != this.wildcardChar)
                        return false;
                return true;
            }
            // Text is left over with no trailing wildcard, so "ab" does not match "abc".
            return false;
        }

        /// <summary>
        /// Checks if the expression matches the wildcard
        /// </summary>
        /// <param name="pattern">The wildcard pattern</param>
        /// <param name="expression">The test expression</param>
        /// <param name="caseSensitive">Should the check be case sensitive</param>
        /// <returns>Does the expression match the pattern</returns>
        public static bool IsMatch(string pattern, string expression, bool caseSensitive)
        {
            // Always uses '*' as the wildcard and builds a new instance per call; a null or empty
            // pattern throws.
            return new Wildcard(pattern).IsMatch(expression, caseSensitive);
        }

        bool IsEqual(char c1, char c2, bool caseSensitive)
        {
            if ( caseSensitive)
                return c1==c2;
            // Invariant upper-casing gives the same result under every current culture.
            return char.ToUpperInvariant(c1) == char.ToUpperInvariant(c2);
        }

        /// <summary>
        /// Checks if the given object is equal to this object
        /// </summary>
        /// <param name="obj">The object to test</param>
        /// <returns>True if object is a match</returns>
        public override bool Equals(object obj)
        {
            Wildcard w = obj as Wildcard;
            if (w == null)
                return false;
            // Ordinal and case-sensitive; the static comparers give the case-insensitive form.
            if (this.wildcardChar != w.wildcardChar)
                return false;
            return this.pattern == w.pattern;
        }

        /// <summary>
        /// Gets the hash code for this object
        /// </summary>
        /// <returns>The hash code</returns>
        public override int GetHashCode()
        {
            // Built from the same parts as Equals, so equal instances hash alike; the prefix is
            // always one char, so the joined string is unambiguous.
            return (this.wildcardChar.ToString() + this.pattern).GetHashCode();
        }

        /// <summary>
        /// Creates a string representation of this object which is the wildcard pattern
        /// </summary>
        /// <returns>The string</returns>
        public override string ToString()
        {
            return this.pattern;
        }

        private string pattern;
        private char wildcardChar = '*';

        private class WildcardComparer:
            IEqualityComparer<Wildcard>
        {
            /// <summary>
            /// True means patterns compare ignoring case.
            /// </summary>
            public WildcardComparer(bool caseIncensitive)
            {
                this.caseIncensitive = caseIncensitive;
            }

            public bool Equals(Wildcard x, Wildcard y)
            {
                if (x == null && y == null)
                    return true;
                if (x == null || y == null)
                    return false;
                if (x.WildCardChar != y.WildCardChar)
                    return false;
                // Culture-sensitive compare of the patterns; the wildcard chars above are still
                // compared exactly.
                return string.Compare(x.Pattern, y.Pattern, this.caseIncensitive) == 0;
            }

            public int GetHashCode(Wildcard obj)
            {
                // Lowercases only the pattern, in step with Equals, so patterns differing just in
                // case hash alike.
                if (this.caseIncensitive)
                    return (obj.WildCardChar.ToString() + obj.Pattern.ToLower()).GetHashCode();
                return (obj.WildCardChar.ToString() + obj.Pattern).GetHashCode();
            }

            private bool caseIncensitive;
        }
    }
}
