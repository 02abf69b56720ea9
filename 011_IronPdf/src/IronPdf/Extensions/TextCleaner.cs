using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class TextCleaner
    {
        internal static string RemoveLineBreaks(string text)
        {
            // "\n\r" is removed before "\r\n" and "\n". A lone "\r" is left in place. "<br>" is
            // matched with exact case only.
            text = ReplaceOrdinal(text, "\n\r", "");
            text = ReplaceOrdinal(text, "\r\n", "");
            text = ReplaceOrdinal(text, "\n", "");
            text = ReplaceOrdinal(text, "<br>", "");

            return text;
        }

        /// <summary>
        /// Ordinal replace of every match without overlap, scanning left to right. A null source
        /// returns null. An empty oldValue matches nothing, so the source is returned unchanged.
        /// </summary>
        internal static string ReplaceOrdinal(string source, string oldValue, string newValue)
        {
            if (source == null)
            {
                return null;
            }

            StringBuilder builder = new StringBuilder();
            int indexStart = 0;
            int indexEnd = oldValue == string.Empty ? -1 : source.IndexOf(oldValue, StringComparison.Ordinal);

            bool found = (indexEnd != -1);

            while (found)
            {
                builder.Append(source.Substring(indexStart, indexEnd - indexStart));
                builder.Append(newValue);

                indexStart = indexEnd + oldValue.Length;

                indexEnd = source.IndexOf(oldValue, indexStart, StringComparison.Ordinal);
                found = (indexEnd != -1);
            }

            builder.Append(source.Substring(indexStart));

            return builder.ToString();

        }
    }
}
