/*
 * Strips every backtick and null character from a string, then inserts backticks as separators
 * every chunkSize characters, so each backtick in the result is a separator. A chunkSize of zero
 * returns the stripped text without separators.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
    internal static class StringChunker
    {
        public static string Chunk(string text, int chunkSize)
        {
            if ((text != null ? 0 : 1) != 0)
            {
                throw new ArgumentNullException(nameof(text));
            }
            if (chunkSize < 0)
            {
                throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(88845), 1148));
            }
            var source = text.Split(new char[] { '`', '\0' });
            var xs = string.Join(string.Empty, source);
            text = xs;
            if (chunkSize == 0)
            {
                return text;
            }
            var textLength = text.Length;
            var retVal = new StringBuilder();
            // For example, "abcdefg" with chunkSize 3 gives "abc`def`g". The last chunk takes
            // whatever remains, and an empty string yields an empty result.
            for (var textPos = 0; textPos < textLength; textPos += chunkSize)
            {
                if (textPos != 0)
                {
                    retVal.Append('`');
                }
                if (textPos + chunkSize < textLength)
                {
                    retVal.Append(text.Substring(textPos, chunkSize));
                    continue;
                }
                retVal.Append(text.Substring(textPos, textLength - textPos));
            }
            return retVal.ToString();
        }
    }
}
