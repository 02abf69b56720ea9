using IronPdf;
using IronPdf.Annotations;
using IronPdf.Editing;
using IronPdf.Exceptions;
using IronPdf.Extensions;
using IronSoftware;
using IronSoftware.Pdfium;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Iron.Pdf.Extensions;

internal class TocFactory
{
    // Allows space between the line name and the start of the toc link. Empirical evidence shows that 16 is a reasonable value.
    const float ALLOWED_SPACE_BETWEEN_START_OF_LINE_HEIGHT = 16;

    /// <summary>
    /// Method to extract the table of contents from the document. This method uses contains match to map the bookmarks to the pdf document pages.
    /// The odds are that toc has links on a previous page of the page the text appears. Also the odds are that the same text appears multiple times in the document.
    /// To handle these situations the method iterates over a queue of joined toc text and tries to find the page that contains the text of the first string on the queue.
    /// If the text appears multiple times the method adds the page where the page where the text is the largest font.
    /// </summary>
    /// <param name="documentId">The document id of the document to extract the toc from</param>
    /// <param name="readBookmarks">The text of the toc</param>
    /// <param name="pdfClient">The Pdfium Client instance</param>
    /// <returns></returns>
    internal static IEnumerable<int> ExtractTocHelper(IDocumentId documentId, string readBookmarks, BrilaLioClient pdfClient)
    {
        return ExtractMissingTocPages(documentId, ExtractBookmarks(readBookmarks), pdfClient);
    }



    #region Extracting Missing Toc Pages
    /// <summary>
    /// Each occurrence of a bookmark in the queue claims the next-best distinct candidate page, so
    /// a title listed twice needs at least two matching pages.
    /// </summary>
    private static IEnumerable<int> ExtractMissingTocPages(IDocumentId documentId, Queue<string> bookmarks, BrilaLioClient pdfClient)
    {
        if (bookmarks.Count == 0) return new List<int>();
        var queueCopy = new List<string>(bookmarks);
        Dictionary<string, int> totalOccurrencesOfEachBookmark = new Dictionary<string, int>();
        Dictionary<string, int> foundOccurrencesOfEachBookmark = new Dictionary<string, int>();

        foreach (var bookmark in queueCopy)
        {
            if (!totalOccurrencesOfEachBookmark.ContainsKey(bookmark))
            {
                totalOccurrencesOfEachBookmark[bookmark] = 1;
                foundOccurrencesOfEachBookmark[bookmark] = 0;
            }
            else totalOccurrencesOfEachBookmark[bookmark]++;
        }

        Dictionary<string, IList<(int pageIndex, float fontSize, int rank)>> resultsOfEachBookmark = new Dictionary<string, IList<(int, float, int)>>();
        foreach (var bookmark in totalOccurrencesOfEachBookmark.Keys) resultsOfEachBookmark[bookmark] = new List<(int, float, int)>();

        HashSet<int> pagesWithLinks = GetAllPagesWithPageLinks(documentId, pdfClient);

        // Pages already holding "#page" links are skipped, which keeps the contents page itself
        // from matching its own entries.
        for (int pageIndex = 0; pageIndex < pdfClient.GetPageCount(documentId); pageIndex++)
        {
            if (pagesWithLinks.Contains(pageIndex)) continue;
            var text = pdfClient.GetPageText(documentId, new[] { pageIndex }, true);
            var linesArray = text.Replace("\r", "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            var textObjects = pdfClient.GetConsolidatedTextObjects(documentId, pageIndex);
            foreach (var bookmark in totalOccurrencesOfEachBookmark.Keys)
            {
                foreach (var line in linesArray)
                {
                    if (LinesAreEqual(bookmark, line))
                    {
                        var fontSize = GetFontSize(bookmark, line, textObjects);
                        var rank = RankLineByImportance(bookmark, line);
                        // Stored page numbers are 1-based.
                        resultsOfEachBookmark[bookmark].Add((pageIndex + 1, fontSize, rank));
                        // Only the first matching line per page is recorded, so a page counts once
                        // per bookmark.
                        break;
                    }
                }
            }
        }
        string[] keys = resultsOfEachBookmark.Keys.ToArray();
        for (int i = 0; i < keys.Length; i++)
        {
            var key = keys[i];
            resultsOfEachBookmark[key] = resultsOfEachBookmark[key]
                .OrderByDescending(m => m.fontSize) //put in font size order to push attempts to find exact matches first
                .ThenByDescending(m => m.rank)  // in case of ties in font size, prioritize exact matches
                .ThenBy(m => m.pageIndex) // in case of ties in rank prioritize the match on the smallest page number
                .ToList();
        }

        List<int> missingTocPages = new List<int>();
        foreach (var bookmark in queueCopy)
        {
            // Fails when there are fewer candidates than the occurrences seen so far plus one.
            if (resultsOfEachBookmark[bookmark].Count <= foundOccurrencesOfEachBookmark[bookmark])
            {
                throw new IronPdfProductException($"Error executing conversion: For the pdf to have a table of contents a match has to be found for every bookmark or every title and section. " +
                        $"The bookmark '{bookmark}' was not found on your html or appears very low on the document. " +
                        $"The bookmark '{bookmark}' could be incomplete and currently has only {resultsOfEachBookmark[bookmark].Count} possible match(es) but needs {foundOccurrencesOfEachBookmark[bookmark] + 1}");
            }
            missingTocPages.Add(resultsOfEachBookmark[bookmark][foundOccurrencesOfEachBookmark[bookmark]].pageIndex);
            foundOccurrencesOfEachBookmark[bookmark]++;
        }

        return missingTocPages;
    }

    private static float GetFontSize(string bookmark, string line, TextObjectCollection textObjects)
    {
        foreach (var obj in textObjects)
        {
            if (obj.Contents.Trim().Equals(bookmark, StringComparison.OrdinalIgnoreCase)) return obj.FontSize;
        }
        foreach (var obj in textObjects)
        {
            var cleanObjText = obj.Contents.Trim();
            // The StartsWith test is covered by the IndexOf test, so this is a containment match;
            // 0 is returned when no text object contains the bookmark.
            if (cleanObjText.StartsWith(bookmark, StringComparison.OrdinalIgnoreCase) || cleanObjText.IndexOf(bookmark, StringComparison.OrdinalIgnoreCase) >= 0) return obj.FontSize;
        }
        return 0;

    }

    internal static bool LinesAreEqual(string bookmark, string line)
    {
        if (String.IsNullOrWhiteSpace(bookmark) || String.IsNullOrWhiteSpace(line)) return false;

        // Non-breaking spaces and newlines become plain spaces before comparison.
        var normalizedLine = line.Replace((char)160, (char)32).Replace((char)10, (char)32).Trim();

        var split = bookmark.Replace((char)160, (char)32).Replace((char)10, (char)32).Trim().Split((char)32);
        // Every space-separated word of the bookmark must appear in the line, in any order and
        // case-sensitively; consecutive spaces produce empty words, which always match.
        return split.All(normalizedLine.Contains);
    }

    private static int RankLineByImportance(string bookmark, string line)
    {
        var trimmedLine = line.Trim();
        int rank = 0;
        // Exact match 1327, prefix 102, else 21, plus 267 when lengths differ by under 5; e.g. an
        // exact match scores 1594.
        if (trimmedLine.Equals(bookmark, StringComparison.OrdinalIgnoreCase)) rank += 1327;
        else if (trimmedLine.StartsWith(bookmark, StringComparison.OrdinalIgnoreCase)) rank += 102;
        else rank += 21;

        if (Math.Abs(trimmedLine.Length - bookmark.Length) < 5) rank += 267;
        return rank;
    }
    #endregion

    #region HtmlToPdfAzureVersion Logic
    private static HashSet<int> GetAllPagesWithPageLinks(IDocumentId documentId, BrilaLioClient pdfClient)
    {
        HashSet<int> pagesWithLinks = new HashSet<int>();
        var pageCount = pdfClient.GetPageCount(documentId);

        for (int pageIndex = 0; pageIndex < pageCount; pageIndex++)
        {
            var annotations = pdfClient.GetAnnotations(documentId, pageIndex);
            foreach (var annotation in annotations)
            {
                // Dest is dereferenced directly, so a link annotation with a null Dest would
                // throw.
                if (annotation as PdfLinkAnnotation is { } linkAnnotation && linkAnnotation.Dest.StartsWith(@"#page"))
                {
                    pagesWithLinks.Add(pageIndex);
                    break;
                }
            }
        }
        return pagesWithLinks;
    }

    private static Queue<string> ExtractBookmarks(string input)
    {
        // Captures the text between an anchor whose href starts with "#page=" and its closing tag;
        // the lazy match stops at the first closing anchor.
        var linkContent = new Regex("(?<=<a[^>]*href=\"#page=[^>]*>)(.*?)(?=<\\/a>)", RegexOptions.IgnoreCase);
        MatchCollection matches = linkContent.Matches(input);
        var bookmarkTexts = new Queue<string>();
        foreach (Match match in matches)
        {
            // Page-number spans and scripts are removed before decoding so only the title text
            // remains.
            var removePageNumber = Regex.Replace(match.Groups[0].Value, @"<span\s+class=""toc_page_numbers""[^>]*>.*?</span>", string.Empty);
            removePageNumber = Regex.Replace(removePageNumber, @"<script[^>]*>.*?</script>", string.Empty);

            bookmarkTexts.Enqueue(HttpUtility.HtmlDecode(removePageNumber.Trim()));
        }
        return bookmarkTexts;
    }

    #endregion
}
