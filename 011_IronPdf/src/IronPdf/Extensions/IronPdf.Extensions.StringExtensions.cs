namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Represents the StringExtensions.
    /// </summary>
    internal static partial class StringExtensions
    {
        /// <summary>
        /// Cleans the given Uri input.
        /// </summary>
        /// <param name="uri">The URI to clean</param>
        /// <returns>A cleaned url.</returns>
        internal static string CleanUri(string uri)
        {
            uri = ReplaceCaseInsensitive(uri, "BR tag", "</br>");
            uri = ReplaceCaseInsensitive(uri, "<unreadable-1>", "<unreadable-2>");
            uri = ReplaceCaseInsensitive(uri, "<unreadable-3>", "<unreadable-4>");
            uri = ReplaceCaseInsensitive(uri, "<unreadable-5>", "<unreadable-6>");
            uri = ReplaceCaseInsensitive(uri, "<unreadable-7>", "<unreadable-8>");
            uri = ReplaceCaseInsensitive(uri, "<unreadable-9>", "<unreadable-10>");
            uri = ReplaceCaseInsensitive(uri, "<unreadable-11>", "<unreadable-12>");
            uri = ReplaceCaseInsensitive(uri, "<unreadable-13>", "<unreadable-12>");

            return uri;
        }

        /// <summary>
        /// Replaces every occurrence of a string, ignoring case.
        /// </summary>
        /// <param name="source">The text to search</param>
        /// <param name="oldString">The text to replace</param>
        /// <param name="newString">The replacement text</param>
        /// <returns>The text with all replacements made, or null when the source is null.</returns>
        internal static string ReplaceCaseInsensitive(string source, string oldString, string newString) {
            if (source == null)
            {
                return null;
            }

            var builder = new StringBuilder();
            var start = 0;
            var index = oldString == string.Empty ? -1 : source.IndexOf(oldString, StringComparison.InvariantCultureIgnoreCase);

            while (index != -1)
            {
                builder.Append(source.Substring(start, index - start));
                builder.Append(newString);
                index += oldString.Length;
                start = index;
                index = source.IndexOf(oldString, index, StringComparison.InvariantCultureIgnoreCase);
            }

            builder.Append(source.Substring(start));
            return builder.ToString();
        }
    }
}
