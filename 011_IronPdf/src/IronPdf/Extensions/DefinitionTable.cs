/*
 * Classifies a string by passing it to PatternMatcher.Matches with a pattern that StringTable.Get
 * returns for a numeric key. IsAnyGroup combines four of these checks with a NumberTable value and
 * otherwise falls back to the first-group check.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Inherits Hashtable, but every member shown here is static and none of them read or write its
    /// entries.
    /// </summary>
    internal sealed class DefinitionTable : Hashtable
    {
        public static bool IsFirstGroup(string value)
        {
            return PatternMatcher.Matches(StringTable.Get("", 63253), value);
        }

        public static bool IsSecondGroup(string value)
        {
            return PatternMatcher.Matches(StringTable.Get("", 58555), value);
        }

        public static bool IsThirdGroup(string value)
        {
            return PatternMatcher.Matches(StringTable.Get("", 63293), value);
        }

        public static bool IsFourthGroup(string value)
        {
            return PatternMatcher.Matches(StringTable.Get("", 61188), value);
        }

        public static bool IsFifthGroup(string value)
        {
            return PatternMatcher.Matches(StringTable.Get("", 59605), value);
        }

        public static bool IsAnyGroup(string value)
        {
            // If any of these four groups matches, the NumberTable value decides the result and
            // IsFirstGroup is never called. IsSixthGroup takes no part in this combination.
            if (IsThirdGroup(value) || IsSecondGroup(value) || IsFifthGroup(value) || IsFourthGroup(value))
            {
                return NumberTable.Get(1) != 0;
            }
            return IsFirstGroup(value);
        }

        public static bool IsSixthGroup(string value)
        {
            return PatternMatcher.Matches(StringTable.Get("", 61653), value);
        }
    }
}
