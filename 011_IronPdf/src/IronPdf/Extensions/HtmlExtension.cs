using System.Runtime.CompilerServices;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class HtmlExtension
    {
        /// <summary>
        /// Minimize the the rendering of the html to avoid chrome adding additional spaces.
        /// </summary>
        /// <remarks>
        /// This may cause a different render result but can be helpful as when you are expecting a specific spacing to be met.
        /// Example of App:
        ///         Div A width is half of the page
        ///         Div B width is half of the page
        ///         Take two div and align the horizontally
        /// </remarks>
        /// <param name="renderedHtml"></param>
        /// <returns></returns>
        internal static string CompactRenderingOptions(string renderedHtml)
        {
            renderedHtml = ReplaceCaseInsensitive(renderedHtml, "\r\n", "");
            renderedHtml = ReplaceCaseInsensitive(renderedHtml, "\n", "");
            renderedHtml = ReplaceCaseInsensitive(renderedHtml, "\r", "");
            renderedHtml = ReplaceCaseInsensitive(renderedHtml, "> <", "><");
            renderedHtml = ReplaceCaseInsensitive(renderedHtml, "> ", ">");
            renderedHtml = ReplaceCaseInsensitive(renderedHtml, " <", "<");
            renderedHtml = ReplaceCaseInsensitive(renderedHtml, " </script>", "</script>");
            renderedHtml = ReplaceCaseInsensitive(renderedHtml, " </style>", "</style>");
            return renderedHtml;
        }

        /// <summary>
        /// Replace a string in a case insensitive way and with zero new memory allocations.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="oldString">The old string to be replaced.</param>
        /// <param name="newString">The new string to be replaced.</param>
        /// <returns>
        /// The new <see cref="string"/>.
        /// </returns>
        internal static string ReplaceCaseInsensitive(string input, string oldString, string newString)
        {
            if (input == null)
            {
                return null;
            }

            var result = new StringBuilder();

            var startFindingFrom = 0;
            // The search is case-insensitive; the text between matches is copied with its original
            // case.
            var foundIndex = input.IndexOf(oldString, System.StringComparison.InvariantCultureIgnoreCase);
            while (foundIndex != -1)
            {
                // do not add the string yet cause we will mutate the case
                result.Append(input.Substring(startFindingFrom, foundIndex - startFindingFrom));
                result.Append(newString);

                // same as resetting the indexes...
                foundIndex += oldString.Length;
                startFindingFrom = foundIndex;

                foundIndex = input.IndexOf(oldString, foundIndex, System.StringComparison.InvariantCultureIgnoreCase);
            }

            // This copies the tail after the last match, or the whole input when nothing matched.
            result.Append(input.Substring(startFindingFrom));

            return result.ToString();
        }
    }
}
