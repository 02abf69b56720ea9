/*
 * Removes every 'a' from a key, then joins it back into groups of groupSize characters separated
 * by 'a'. A groupSize of 0 returns the stripped key as it is. Because separators are removed
 * first, regrouping an already grouped key gives the same result.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class seyqip
    {
        public static string tucwul(string key, int groupSize)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            if (groupSize < 0)
            {
                throw new ArgumentOutOfRangeException("");
            }

            // Removes every existing separator first, so the chunk boundaries depend only on the
            // remaining characters.
            key = string.Join(string.Empty, key.Split('a'));

            if (groupSize == 0)
            {
                return key;
            }

            var builder = new StringBuilder();
            var remaining = key.Length;

            // Example: "abcdefg" with a groupSize of 3 is stripped to "bcdefg" and becomes
            // "bcdaefg". An empty key skips the loop and returns "".
            for (var pos = 0; pos < remaining; pos += groupSize)
            {
                if (pos != 0)
                {
                    builder.Append('a');
                }

                // The last chunk takes whatever remains, so it can be shorter than groupSize.
                if (pos + groupSize < remaining)
                {
                    builder.Append(key.Substring(pos, groupSize));
                }
                else
                {
                    builder.Append(key.Substring(pos, remaining - pos));
                }
            }

            return builder.ToString();
        }
    }
}
