/*
 * Joins the umeklb fragments of all parts and then extraHtml, skipping blank ones and putting a
 * newline before each; with nothing non-blank, the result is empty.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal class easile
    {
        public static string aoitpv(IEnumerable<easild> parts, string extraHtml)
        {
            var result = string.Empty;

            foreach (var part in parts)
            {
                if (!string.IsNullOrWhiteSpace(part.umeklb))
                {
                    result += '\n' + part.umeklb;
                }
            }

            if (!string.IsNullOrWhiteSpace(extraHtml))
            {
                result += '\n' + extraHtml;
            }

            return result;
        }
    }
}
