/*
 * Works out, for each table of contents entry in rendered HTML, the PDF page where that entry's
 * text appears. Entries come from td cells marked brilalio_TOCElement, in document order. Pages
 * holding a link annotation to a #toc destination are skipped, and the text lines of every other
 * page are searched. Matches are ranked by font size, then by closeness, and handed out in turn,
 * so repeated entries get distinct pages. The result has one 1-based page number per entry, in
 * entry order.
 */
using IronPdf.Annotations;
using IronPdf.Exceptions;
using IronSoftware;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Pdfium;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Iron.Pdf.Extensions
{
    internal class easilb
    {
        private const float DefaultFontSize = 16f;
        internal static IEnumerable<int> wvlvhe(IDocumentId documentId, string html, BrilaLioClient client)
        {
            var entries = ExtractTocEntries(html);
            return FindEntryPages(documentId, entries, client);
        }

        private static IEnumerable<int> FindEntryPages(IDocumentId documentId, Queue<string> entries, BrilaLioClient client)
        {
            if (entries.Count == 0)
            {
                return new List<int>();
            }

            // entryList keeps TOC order and duplicates, and occurrences counts each text.
            // nextOccurrence is the index of the ranked candidate that the next copy of that text
            // will take.
            var entryList = new List<string>(entries);
            var occurrences = new Dictionary<string, int>();
            var nextOccurrence = new Dictionary<string, int>();
            foreach (var entry in entryList)
            {
                if (!occurrences.ContainsKey(entry))
                {
                    occurrences[entry] = 0;
                    nextOccurrence[entry] = 0;
                }

                occurrences[entry]++;
            }

            var candidates = new Dictionary<string, List<(int Page, float FontSize, int ClosenessScore)>>();
            foreach (var entry in occurrences.Keys)
            {
                candidates[entry] = new List<(int, float, int)>();
            }

            var tocPages = GetTocPages(documentId, client);

            // On each page, every distinct entry records at most one candidate, from the first
            // line wvlvhh accepts, so several matching lines on one page still count once.
            for (var pageIndex = 0; pageIndex < client.GetPageCount(documentId); pageIndex++)
            {
                if (tocPages.Contains(pageIndex)) continue;
                var lines = client.GetPageText(documentId, new[] { pageIndex }, true)
                    .Replace("\f", "")
                    .Split('\n', StringSplitOptions.None);

                var textObjects = client.GetConsolidatedTextObjects(documentId, pageIndex);

                foreach (var entry in occurrences.Keys)
                {
                    foreach (var line in lines)
                    {
                        if (!wvlvhh(line, entry)) continue;
                        var fontSize = GetFontSize(entry, line, textObjects);
                        var closenessScore = GetClosenessScore(entry, line);
                        candidates[entry].Add((pageIndex + 1, fontSize, closenessScore));
                        break;
                    }
                }
            }

            foreach (string entry in candidates.Keys.ToArray())
            {
                // Ranking is by larger font first, then higher closeness score, then earlier page.
                // Example: (page 5, 24pt, 115) ranks before (page 2, 12pt, 1573) because font size
                // decides before score.
                candidates[entry]
                    = candidates[entry]
                    .OrderByDescending(m => m.FontSize)
                    .ThenByDescending(m => m.ClosenessScore)
                    .ThenBy(m => m.Page)
                    .ToList();
            }

            var pages = new List<int>();
            foreach (var entry in entryList)
            {
                var matches = candidates[entry];
                // A text listed twice in the TOC but matched on only one page leaves its second
                // copy without a candidate, and the whole search throws.
                if (matches.Count <= nextOccurrence[entry])
                {
                    throw new IronPdfProductException(
                        $"Could not find any Text matching searched string '{entry}'. Found {matches.Count} occurrence(s) " +
                        $" and attempted to find number {nextOccurrence[entry] + 1} occurrence for TOC Entry.");
                }

                pages.Add(matches[nextOccurrence[entry]].Page);
                nextOccurrence[entry]++;
            }

            return pages;
        }

        private static float GetFontSize(string entry, string line, TextObjectCollection textObjects)
        {
            // An exact, case-insensitive match of trimmed contents is preferred. Otherwise the
            // first object containing the entry is used, and 16 is returned when none does.
            foreach (var textObject in textObjects)
            {
                if (textObject.Contents.Trim().Equals(entry, StringComparison.OrdinalIgnoreCase))
                {
                    return textObject.FontSize;
                }
            }

            foreach (var textObject in textObjects)
            {
                var contents = textObject.Contents.Trim();
                if (contents.StartsWith(entry, StringComparison.OrdinalIgnoreCase) ||
                    contents.IndexOf(entry, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return textObject.FontSize;
                }
            }

            return 16f; // default font size
        }

        internal static bool wvlvhh(string line, string searchText)
        {
            if (string.IsNullOrWhiteSpace(line) || string.IsNullOrWhiteSpace(searchText))
                return false;

            {
                // Non-breaking spaces and '$' become plain spaces on both sides. Every word of the
                // search text must occur in the line, in any order, as a substring, with
                // case-sensitive comparison: "Chapter 2" matches "2. Chapter Overview".
                var normalizedLine = line.Replace((char)160, (char)32).Replace('$', (char)32).Trim();
                var normalizedSearch = searchText.Replace((char)160, (char)32).Replace('$', (char)32).Trim();
                var words = normalizedSearch.Split(new[] { (char)32 }, StringSplitOptions.RemoveEmptyEntries);


                return words.All(word => normalizedLine.Contains(word));
            }
        }

        private static int GetClosenessScore(string entry, string line)
        {
            var trimmedLine = line.Trim();
            var score = 0;

            // Scores only order candidates of equal font size. Example: entry "Intro" on line
            // "Introduction" is a prefix and scores 115, with lengths 12 and 5 too far apart for
            // the 256 bonus. The line "Intro" scores 1317 + 256 = 1573.
            if (trimmedLine.Equals(entry, StringComparison.OrdinalIgnoreCase))
            {
                score += 1317;
            }
            else if (trimmedLine.StartsWith(entry, StringComparison.OrdinalIgnoreCase))
            {
                score += 115;
            }
            else
            {
                score += 28;
            }

            if (Math.Abs(trimmedLine.Length - entry.Length) < 5)
            {
                score += 256;
            }

            return score;
        }

        private static HashSet<int> GetTocPages(IDocumentId documentId, BrilaLioClient client)
        {
            var tocPages = new HashSet<int>();

            var pageCount = client.GetPageCount(documentId);

            for (var pageIndex = 0; pageIndex < pageCount; pageIndex++)
            {
                // A page is excluded once any of its link annotations has a Dest starting with
                // "#toc". Indexes here are zero-based, matching the page loop in FindEntryPages.
                var annotations = client.GetAnnotations(documentId, pageIndex);
                foreach (var annotation in annotations)
                {
                    if (annotation is PdfLinkAnnotation link)
                    {
                        if (link.Dest.StartsWith("#toc"))
                        {
                            tocPages.Add(pageIndex);
                            break;
                        }
                    }
                }
            }

            return tocPages;
        }

        /// <summary>
        /// Each td cell with class brilalio_TOCElement becomes one entry. Tags are stripped, line
        /// breaks become spaces, and HTML entities are decoded.
        /// </summary>
        private static Queue<string> ExtractTocEntries(string html)
        {
            // IgnoreCase and Singleline let a match ignore letter case and span line breaks.
            // Entries are queued in the order they appear, which fixes the order of the returned
            // pages.
            var regex = new Regex(@"(<td.*?(?:class=""brilalio_TOCElement"".*?)>.*?<\/td>)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var matches = regex.Matches(html);

            var entries = new Queue<string>();
            foreach (Match match in matches)
            {
                var text = match.Groups[1].Value;
                text = Regex.Replace(text, @"(<.*?>)|(<.*?\/>)", string.Empty);
                // Each CRLF, lone CR or lone LF becomes one space. Decoding comes last, after
                // trimming, so entities such as &amp; become the characters they encode.
                text = Regex.Replace(text, @"(\r\n)|\r|\n", " ");
                entries.Enqueue(HttpUtility.HtmlDecode(text.Trim()));
            }
            return entries;
        }
    }
}
