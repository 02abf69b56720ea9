/*
 * Removes every lowercase 'a' from a string, then rejoins what remains in pieces of a given length
 * separated by 'a'.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class StringChunkExtensions
    {
        /// <summary>
        ///     Splits a string into substrings that are based on the passed length.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string SplitIntoChunks(string input, int length)
        {
            if ((input == null ? 1 : 0) != 0)
                throw new ArgumentNullException(input);
            if (length < 0)
                throw new ArgumentOutOfRangeException("Length must be greater than 0");

            var array = input.Split('a');
            var text = string.Join(string.Empty, array);
            input = text;
            // A length of zero skips chunking and returns the text with its 'a' characters
            // removed.
            if (length == 0)
                return input;

            var stringBuilder = new StringBuilder();
            var total = input.Length;
            var position = 0;
            // If nothing remains after removal, the loop never runs and an empty string is
            // returned.
            while (position < total)
            {
                if (position != 0)
                    stringBuilder.Append('a');
                // The last piece takes whatever remains, so it may be shorter than length; for
                // example, "banana" with length 2 becomes "bnn" and then "bnan".
                if (position + length < total)
                    stringBuilder.Append(input.Substring(position, length));
                else
                    stringBuilder.Append(input.Substring(position, total - position));
                position += length;
            }

            return stringBuilder.ToString();
        }
    }
}
