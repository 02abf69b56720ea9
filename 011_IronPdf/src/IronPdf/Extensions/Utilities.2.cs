/*
 * Text helpers that clean an argument string by running ordered replacements through
 * StringReplace, a case-insensitive replace-all that returns null for null input.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class Utilities
    {
        /// <summary>
        /// Sanitizes arguments 
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        internal static string SanitizeArgs(string args)
        {
            args = StringReplace(args, @"\'", @"\""");
            args = StringReplace(args, @"\'", @"'");
            // Drops a backslash followed by Environment.NewLine, joining continued lines; on
            // Windows only a backslash before a carriage return and line feed matches.
            args = StringReplace(args, '\\' + Environment.NewLine, "");
            return args;
        }

        /// <summary>
        /// Replaces every occurrence of a pattern in a string
        /// </summary>
        /// <param name="sentence"></param>
        /// <param name="pattern"></param>
        /// <param name="newPattern"></param>
        /// <returns></returns>
        internal static string StringReplace(string sentence, string pattern, string newPattern)
        {
            if (sentence == null)
            {
                return null;
            }

            int from = 0,
                placeFounded;

            var result = new StringBuilder();

            // An empty pattern skips the loop, since IndexOf would keep matching at the same
            // index. Example: "aXbxc" with pattern x and replacement - gives a-b-c.
            while (pattern != string.Empty && (placeFounded = sentence.IndexOf(pattern, from, StringComparison.InvariantCultureIgnoreCase)) != -1)
            {
                result.Append(sentence.Substring(from, placeFounded - from));
                result.Append(newPattern);
                placeFounded += pattern.Length;
                from = placeFounded;
            }

            // Appends the text after the last match, or the whole sentence if nothing matched.
            result.Append(sentence.Substring(from));

            return result.ToString();
        }
    }
}
