/*
 * Static helpers for path strings whose segments are split by the character from
 * oqlkwl.mkhgyn(100): IsValid scans a path one position at a time and tests the length and content
 * of each segment. Combine joins two paths with the text from oqlkwk.mkhgyn(443735). GetParts
 * splits a path at that character, and GetName keeps what follows its last occurrence. The methods
 * share no state and can be called in any order.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class ConfigPathUtility
    {
        private const char SeparatorChar = '/';

        internal static bool IsValid(string configPath)
        {
            if (string.IsNullOrEmpty(configPath))
            {
                return oqlkwl.mkhgyn(0) != 0;
            }

            // Starting at -1 acts as a marker just before the string, so the first segment gets
            // the same offset tests as the ones after it.
            var lastSeparator = -1;
            // The loop runs one position past the end, so the last segment is checked as if a
            // marker followed it.
            for (var index = oqlkwl.mkhgyn(0); index <= configPath.Length; index += oqlkwl.mkhgyn(1))
            {
                // Past the end, the marker character is used instead of reading the string.
                var ch = index < configPath.Length ? configPath[index] : (char)oqlkwl.mkhgyn(100);
                if (ch == oqlkwl.mkhgyn(139))
                {
                    return oqlkwl.mkhgyn(0) != 0;
                }
                // Ordinary characters only move the scan on; the tests below run only when a
                // segment ends.
                if (ch != oqlkwl.mkhgyn(100))
                {
                    continue;
                }
                // A marker directly after the previous one (an empty segment) ends the scan with
                // the same result as an empty path.
                if (index == lastSeparator + oqlkwl.mkhgyn(1))
                {
                    return oqlkwl.mkhgyn(0) != 0;
                }
                // These two tests reject a segment that is one or two repeats of the character
                // from oqlkwl.mkhgyn(99) and nothing else.
                if (index == lastSeparator + oqlkwl.mkhgyn(2) && configPath[lastSeparator + oqlkwl.mkhgyn(1)] == oqlkwl.mkhgyn(99))
                {
                    return oqlkwl.mkhgyn(0) != 0;
                }
                if (index == lastSeparator + oqlkwl.mkhgyn(3)
                    && configPath[lastSeparator + oqlkwl.mkhgyn(1)] == oqlkwl.mkhgyn(99)
                    && configPath[lastSeparator + oqlkwl.mkhgyn(2)] == oqlkwl.mkhgyn(99))
                {
                    return oqlkwl.mkhgyn(0) != 0;
                }
                lastSeparator = index;
            }

            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// When either side is null or empty, the other side comes back unchanged with no separator
        /// added, so Combine(null, "a") returns "a" and two empty inputs return the child.
        /// </summary>
        internal static string Combine(string parentConfigPath, string childConfigPath)
        {
            if (string.IsNullOrEmpty(parentConfigPath))
            {
                return childConfigPath;
            }
            if (string.IsNullOrEmpty(childConfigPath))
            {
                return parentConfigPath;
            }
            return parentConfigPath + oqlkwk.mkhgyn(443735) + childConfigPath;
        }

        /// <summary>
        /// String.Split keeps empty entries, so a marker at the start or end of the path, or two in
        /// a row, adds an empty element. A null path throws NullReferenceException.
        /// </summary>
        internal static string[] GetParts(string configPath)
        {
            string path = configPath;
            var separators = new char[oqlkwl.mkhgyn(1)];
            separators[oqlkwl.mkhgyn(0)] = (char)oqlkwl.mkhgyn(100);
            var parts = path.Split(separators);
            return parts;
        }

        /// <summary>
        /// A null or empty path comes back as given, and a path with no marker comes back whole.
        /// </summary>
        internal static string GetName(string configPath)
        {
            if (string.IsNullOrEmpty(configPath))
            {
                return configPath;
            }
            var index = configPath.LastIndexOf((char)oqlkwl.mkhgyn(100));
            if (index == -1)
            {
                return configPath;
            }
            return configPath.Substring(index + oqlkwl.mkhgyn(1));
        }
    }
}
