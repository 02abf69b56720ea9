using System;
using System.Text;

namespace IronPdf.Extensions
{
    // internal class for string userInput extension functions for manipulating Strings
    internal static partial class StringReplaceExtensions
    {
        internal static string ReplaceIgnoreCase(string source, string find, string rep)
        {
            if (source == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(find))
            {
                return source;
            }
            StringBuilder sb = new StringBuilder();

            var start = 0;
            var pos = source.IndexOf(find, StringComparison.InvariantCultureIgnoreCase);
            while (pos != -1)
            {
                // Add in the starting code
                sb.Append(source.Substring(start, pos - start));

                // Add in the replacement bit
                sb.Append(rep);

                // Skip past the found bit
                start = pos + find.Length;

                // Find the next match
                pos = source.IndexOf(find, start, StringComparison.InvariantCultureIgnoreCase);
            }

            sb.Append(source.Substring(start));
            return sb.ToString();
        }
    }
}
