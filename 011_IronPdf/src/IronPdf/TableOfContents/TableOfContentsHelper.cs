using System;
using System.Text.RegularExpressions;
using IronPdf.Exceptions;
using System.Collections.Generic;
using IronPdf.Annotations;

using System.Linq;

namespace IronPdf.TableOfContents;

/// <summary>
/// Finds, for each heading in the HTML, the 1-based page where its text first appears, in heading
/// order.
/// </summary>
internal class TableOfContentsHelper
{
    internal static IEnumerable<int> ParseHeaderPageNumbers(PdfDocument document, string html) => FindPageNumbers(document, ParseHeaders(html));

    /// <summary>
    /// Headings are matched strictly in queue order, so a heading is only looked for after the
    /// previous one is found. A heading split over consecutive lines is matched piece by piece. An
    /// empty queue returns an empty list.
    /// </summary>
    private static IEnumerable<int> FindPageNumbers(PdfDocument document, Queue<string> headerQueue)
    {
        var pageNumbers = new List<int>();

        if (headerQueue.Count == 0)
            return pageNumbers;

        // Set up variables
        int i = 0;
        // Table-of-contents pages are skipped so that heading titles listed there are not taken as
        // the headings themselves.
        HashSet<int> tocPageIndices = GetTableOnContentsPageIndices(document);

        // Start looking for headers
        string header = headerQueue.Dequeue();
        // Holds the full heading while its pieces are matched over several lines. Null when no
        // split match is under way.
        string partialMatch = null;

        while (i < document.PageCount)
        {
            // Skip pages that are table of contents pages
            if (tocPageIndices.Contains(i))
            {
                i++;
                continue;
            }

            // Get a page and split it into lines
            var pageText = document.ExtractTextFromPage(i);

            // Remove carriage returns
            var lines = pageText.Replace("\r", "").Split('\n');

            if (lines.Length == 0)
            {
                i++;
                continue;
            }

            var lineQueue = new Queue<string>(lines);
            string line = lineQueue.Dequeue();

            while (line != null)
            {
                // Check if header starts with line
                if (header.StartsWith(line))
                {
                    // If entire header is in line, we can move on to the next header
                    if (line.Contains (header))
                    {
                        // Save index, increment, since pages are 1-indexed
                        partialMatch = null;
                        // Page indices start at 0, but the numbers returned start at 1.
                        pageNumbers.Add(i + 1);

                        // Check if we're done
                        if (headerQueue.Count == 0)
                            return pageNumbers;

                        // Otherwise reset header and read next line
                        header = headerQueue.Dequeue().Trim();
                        line = lineQueue.Count > 0 ? lineQueue.Dequeue() : null;
                    }
                    else
                    {
                        // No more lines to read
                        if (lineQueue.Count == 0)
                        {
                            header = partialMatch ?? header;
                            partialMatch = null;
                            break;
                        }
                        
                        // Save partial match
                        if (partialMatch == null)
                            partialMatch = header;

                        // Otherwise, we have a partial match, remove the partial match from the header and read next line
                        header = header.Substring(line.Length).Trim();
                        line = lineQueue.Count > 0 ? lineQueue.Dequeue() : null;
                    }
                }
                else
                {
                    // If we haven't found anything, restore partial match and read next line
                    if (partialMatch != null)
                    {
                        // On a mismatch during a split match, the same line is tried again against
                        // the full heading instead of being skipped, since it may start the
                        // heading afresh.
                        header = partialMatch;
                        partialMatch = null;
                    }
                    else
                    {
                        line = lineQueue.Count > 0 ? lineQueue.Dequeue() : null;
                    }
                }
            }

            i++;
        }

        // Reaching the end of the pages means the current heading was never found; the exception
        // lists it and every heading still queued.
        throw new IronPdfProductException("Failed to find headers in page: " + string.Join(", ", new[] { partialMatch ?? header }.Concat(headerQueue)));
    }

    private static HashSet<int> GetTableOnContentsPageIndices(PdfDocument document)
    {
        var indices = new HashSet<int>();

        for (int i = 0; i < document.PageCount; i++)
        {
            var annotations = document.GetAnnotations(i);

            foreach (var annotation in annotations)
            {
                // One link whose destination starts with the toc-title prefix is enough to mark
                // the page.
                if (annotation is PdfLinkAnnotation linkAnnotation && linkAnnotation.Dest.StartsWith("ironpdf-toc-title-"))
                {
                    indices.Add(i);
                    break;
                }
            }
        }

        return indices;
    }

    private static Queue<string> ParseHeaders(string html)
    {
        // Lazily captures the inner text of each h1-h6, including across newlines. Inner tags are
        // then stripped and whitespace collapsed so the text compares with extracted page lines.
        // Example: "<h2>A <b>b</b>\n c</h2>" gives "A b c".
        var pattern = "<h[1-6].*?>((.|\\n)*?)</h[1-6]>";

        var regex = new Regex(pattern, RegexOptions.IgnoreCase);
        var matches = regex.Matches(html);

        var headers = new Queue<string>();

        foreach (Match match in matches)
        {
            string headerText = Regex.Replace(match.Groups[1].Value, "<(.|\n)*?>", string.Empty);
            headerText = Regex.Replace(headerText, @"\s+", " ");
            headers.Enqueue(System.Web.HttpUtility.HtmlDecode (headerText.Trim()));
        }

        return headers;
    }
}
