using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class TextHelper
    {
        /// <summary>
        /// Removes the line separators from a string and inserts one after every lineLength characters.
        /// </summary>
        /// <param name="text">Text to wrap</param>
        /// <param name="lineLength">Size of each line; zero leaves the text unwrapped</param>
        public static string Wrap(string text, int lineLength)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            if (lineLength < 0)
            {
                throw new ArgumentOutOfRangeException("lineLength");
            }

            // Only '\n' is removed. A '\r' from CRLF text stays in place and counts toward line
            // length.
            string[] parts = text.Split(new char[] { '\n' });
            text = string.Join(string.Empty, parts);

            if (lineLength == 0)
            {
                return text;
            }

            // Empty text skips the loop and returns an empty string.
            StringBuilder builder = new StringBuilder();
            int position = 0;
            int length = text.Length;

            while (position < length)
            {
                // The separator goes between lines only, never at the start or end.
                if (position != 0)
                {
                    builder.Append('\n');
                }

                // Every chunk except the last is exactly lineLength long. For example, "abcdefg"
                // with lineLength 3 becomes "abc\ndef\ng". An exact fit takes the else branch with
                // the same result.
                if (position + lineLength < length)
                {
                    builder.Append(text.Substring(position, lineLength));
                }
                else
                {
                    builder.Append(text.Substring(position, length - position));
                }

                position += lineLength;
            }

            return builder.ToString();
        }
    }
}
