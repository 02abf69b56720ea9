/*
 * Regroups a string into fixed-size pieces joined by 'a', after first stripping every existing 'a'
 * so the separators are the only ones in the result.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Text;

    internal static partial class StringExtensions
    {
        /// <summary>
        /// Removes every 'a' from the string and rejoins the rest in pieces
        /// of the given size, separated by 'a'.
        /// </summary>
        public static string Chunk(string s, int n)
        {
            if (s == null)
            {
                throw new ArgumentNullException(s);
            }
            if (n < 0)
            {
                throw new ArgumentOutOfRangeException("Cannot expand the string to no length.");
            }

            string[] items = s.Split('a');

            string s1 = String.Join(string.Empty, items);
            s = s1;


            // Zero size returns the stripped string as is, since the loop below would never
            // advance position.
            if (n == 0)
            {
                return s;
            }

            // Build the string and return.
            StringBuilder r = new StringBuilder();
            int length = s.Length;
            int position = 0;
            // For "abcdef" and n = 2, the stripped "bcdef" becomes "bc", "de", "f", joined as
            // "bcadeaf".
            while (position < length)
            {
                if (position != 0)
                {
                    r.Append('a');
                }

                // The final piece takes whatever remains, so it may be shorter than n.
                if (position + n < length)
                {
                    r.Append(s.Substring(position, n));
                }
                else
                {
                    r.Append(s.Substring(position, length - position));
                }

                position += n;
            }
            return r.ToString();
        }
    }
}
