/*
 * Builds and splits delimited key paths that share one delimiter. Combine joins parts with it, and
 * the two split methods find its last ordinal occurrence. GetSectionKey takes the text from one
 * character past that match, and GetParentPath takes the text before it. A key without the
 * delimiter is its own section and has no parent.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal static class KeyPath
    {
        /// <summary>
        /// Used by every method here, so changing it changes both how paths are built and how they
        /// are split.
        /// </summary>
        public static readonly string KeyDelimiter = tmlesr.cilcds(552440);
        public static string Combine(params string[] parts)
        {
            if (parts == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(552390));
            }
            // string.Join turns null elements into empty segments, and an empty array gives an
            // empty string.
            return string.Join(KeyDelimiter, parts);
        }
        public static string Combine(IEnumerable<string> parts)
        {
            if (parts == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(552395));
            }
            return string.Join(KeyDelimiter, parts);
        }
        public static string GetSectionKey(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                // Null and empty keys come back unchanged rather than being treated as missing.
                return key;
            }
            var index = key.LastIndexOf(KeyDelimiter, StringComparison.Ordinal);
            if (index != -1)
            {
                return key.Substring(index + 1);
            }
            return key;
        }
        /// <summary>
        /// Unlike GetSectionKey, a top-level key with no delimiter returns null here instead of
        /// itself, so callers can tell that the key has no parent.
        /// </summary>
        public static string GetParentPath(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            var index = key.LastIndexOf(KeyDelimiter, StringComparison.Ordinal);
            if (index != -1)
            {
                return key.Substring(0, index);
            }
            return null;
        }
    }
}
