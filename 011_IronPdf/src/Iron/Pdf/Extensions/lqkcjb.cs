/*
 * Finds, in order, the pages of a PdfDocument on which successive text fragments taken from an
 * HTML string appear. SplitSearchTexts pulls the fragments out with a regex, cleans and
 * HTML-decodes them, and puts them in a queue. FindPageNumbers walks the pages that qkberp does
 * not exclude, splits each page's extracted text into lines, and consumes fragments as they are
 * found. A fragment that spans several lines is matched a piece at a time, and the whole fragment
 * is restored if the run of lines breaks. If the pages run out first, an IronPdfProductException
 * names the unmatched fragments.
 */
using System.Text.RegularExpressions;
using System.Web;
using IronPdf;
using IronPdf.Exceptions;
using static lqkcuw;

namespace Iron.Pdf.Extensions;

internal partial class lqkcjb
{
    internal static IEnumerable<int> qkbern(PdfDocument document, string html) => FindPageNumbers(document, SplitSearchTexts(html));

    private static IEnumerable<int> FindPageNumbers(PdfDocument document, Queue<string> searchTexts)
    {
        List<int> pageNumbers = new();

        if (searchTexts.Count == hvjunw(1))
        {
            return pageNumbers;
        }

        var pageIndex = hvjunw(1);
        // Pages in this set are never searched or reported; searching resumes on the next page
        // with the same fragment.
        var skippedPages = qkberp(document);
        var searchText = searchTexts.Dequeue();
        var originalSearchText = (string?)null;

        while (pageIndex < document.PageCount)
        {
            if (skippedPages.Contains(pageIndex))
            {
                pageIndex += hvjunw(0);
                continue;
            }

            var pageText = document.ExtractTextFromPage(pageIndex);

            // One fixed string is removed from the extracted text before it is split into lines on
            // a single char.
            var cleanedText = pageText.Replace(lqkcuv.hvjunt(28251), "");

            var lines = cleanedText.Split((char)hvjunw(49), StringSplitOptions.None);

            if (lines.Length == hvjunw(1))
            {
                pageIndex += hvjunw(0);
                continue;
            }

            var lineQueue = new Queue<string>(lines);

            var line = lineQueue.Dequeue();

            while (line is not null)
            {
                // A line that is a prefix of the current fragment either completes it, when the
                // line also contains it, or is consumed from the fragment's front.
                if (searchText.StartsWith(line))
                {
                    if (line.Contains(searchText))
                    {
                        // The fragment is complete, so no partial-match state may carry over to
                        // the next one.
                        originalSearchText = null;
                        pageNumbers.Add(pageIndex + hvjunw(0));
                        if (searchTexts.Count == hvjunw(1))
                        {
                            return pageNumbers;
                        }

                        searchText = searchTexts.Dequeue().Trim();
                        // The line just used is spent; the next fragment is tried against the
                        // following line, or the inner loop ends when the queue check finds no
                        // line.
                        line = lineQueue.Count > hvjunw(1) ? lineQueue.Dequeue() : null;
                        continue;
                    }

                    // With no line left to continue the partial match, the whole fragment is
                    // restored so the next page starts from its beginning.
                    if (lineQueue.Count == hvjunw(1))
                    {
                        searchText = originalSearchText ?? searchText;
                        originalSearchText = null;
                        break;
                    }

                    // The fragment is saved only on the first partial line, so later shorter
                    // remainders never overwrite it.
                    originalSearchText ??= searchText;

                    // Drops the matched prefix, e.g. fragment "Total amount due" with line "Total"
                    // gives Substring(5) " amount due", trimmed to "amount due" for the next line.
                    searchText = searchText.Substring(line.Length).Trim();
                    line = lineQueue.Count > hvjunw(1) ? lineQueue.Dequeue() : null;
                    continue;
                }

                // A mismatch after a partial match restores the whole fragment and retests this
                // same line, since the line may start the fragment afresh; only otherwise is the
                // next line read.
                if (originalSearchText is not null)
                {
                    searchText = originalSearchText;
                    originalSearchText = null;
                }
                else
                    line = lineQueue.Count > hvjunw(1) ? lineQueue.Dequeue() : null;
            }

            pageIndex += hvjunw(0);
        }

        // Reaching the end of the pages means the current fragment was never matched; the error
        // lists it and every remaining fragment.
        if (searchTexts.Count >= hvjunw(1))
        {
            throw new IronPdfProductException(lqkcuv.hvjunt(28268) + string.Join(lqkcuv.hvjunt(28171), searchTexts.Prepend(originalSearchText ?? searchText)));
        }

        return pageNumbers;
    }

    private static Queue<string> SplitSearchTexts(string html)
    {
        // Each match gives one fragment; two regex replacements clean the chosen group before
        // trimming and HTML-decoding, so entities compare against the page's plain extracted text.
        var regex = new Regex(lqkcuv.hvjunt(28079), RegexOptions.IgnoreCase);
        var matches = regex.Matches(html);
        var searchTexts = new Queue<string>();

        foreach (Match match in matches)
        {
            var text = Regex.Replace(match.Groups[hvjunw(0)].Value, lqkcuv.hvjunt(28080), string.Empty);

            text = Regex.Replace(text, lqkcuv.hvjunt(27974), lqkcuv.hvjunt(27970));

            searchTexts.Enqueue(HttpUtility.HtmlDecode(text.Trim()));
        }

        return searchTexts;
    }
}
