/*
 * Finds page breaks in a rendered PdfDocument by first collecting the attribute text of every div
 * tag in the source HTML, in document order. That queue is then handed, with the document, to
 * FindPageBreaks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal partial class HtmlPageBreakSymbolScanner
    {
        internal static IEnumerable<int> GetPageBreaksHashSet(PdfDocument doc, string html)
        {

            Queue<string> queue = GetPageBreakQueue(html);

            return FindPageBreaks(doc, queue);

        }
        private static Queue<string> GetPageBreakQueue(string html)
        {
            // Split on nnn all open and closed divs regardless of case
            Regex reTags = new Regex(@"(?i)<\s{0,1}!{0,1}/{0,1}\s{0,1}/{0,1}div([^>]*)(>|$)", RegexOptions.IgnoreCase);
            MatchCollection matches = reTags.Matches(html);


            Queue<string> hits = new Queue<string>();
            // Group 1 holds the text between "div" and the closing bracket, with tag-like text
            // stripped and entities decoded. So ` class="a&amp;b"` is queued as ` class="a&b"`,
            // and a bare closing tag queues an empty string.
            foreach (Match m in matches.Cast<Match>())
            {
                string rawMatch = m.Groups[1].Value;
                string cleanMatch = Regex.Replace(rawMatch, "<[^>]*>", string.Empty);
                hits.Enqueue(HttpUtility.HtmlDecode(cleanMatch));
            }
            return hits;
        }
    }
}
