/*
 * Removes every separator character from the text, then puts one back between consecutive chunks
 * of groupSize characters, with a shorter final chunk. A groupSize of 0 returns the text with its
 * separators removed.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class TextGrouping
    {
        public static string GroupCharacters(string text, int groupSize)
        {
            if (text == null)
            {
                throw new ArgumentNullException(text);
            }
            if (groupSize < tomokh.bfpxhg(0))
            {
                throw new ArgumentOutOfRangeException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58134), tomokh.bfpxhg(359)));
            }
            var separator = (char)tomokh.bfpxhg(97);
            // Stripping first means separators in the input never survive and grouping counts only
            // real characters.
            text = string.Join(string.Empty, text.Split(new[] { separator }));
            if (groupSize == 0)
            {
                return text;
            }
            var builder = new StringBuilder();
            int length = text.Length;
            for (int position = tomokh.bfpxhg(0); position < length; position += groupSize)
            {
                if (position != 0)
                {
                    builder.Append(separator);
                }
                // With 8 characters and groupSize 3, starting at 0, the loop takes 3, 3 and then
                // the last 2.
                if (position + groupSize < length)
                {
                    builder.Append(text.Substring(position, groupSize));
                }
                else
                {
                    builder.Append(text.Substring(position, length - position));
                }
            }
            return builder.ToString();
        }
    }
}
