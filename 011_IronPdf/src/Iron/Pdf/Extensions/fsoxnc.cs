/*
 * Finds, for each heading captured from an HTML string, the page of a rendered PDF where that
 * heading's text appears, so table-of-contents entries can be given page numbers.
 * GetTitlesFromHtml yields headings in document order. GetPageNumbers then gets text spans and
 * text objects from the PDF through vkdtdx, leaving out pages that already hold a generated TOC.
 * FindHeadingCandidates lists every place each distinct heading could sit. Candidates are ranked
 * by font size, then match score, then page, and repeated headings take successive candidates in
 * the order they occur.
 */
using IronPdf.Exceptions;
using IronSoftware;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Pdfium;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace Iron.Pdf.Extensions
{
    internal static partial class fsoxnc
    {
        /// <summary>
        /// Returned when no text object yields a font size; because candidates are sorted by font
        /// size descending, a -1 candidate ranks below any candidate whose size was found.
        /// </summary>
        private const float FontSizeUnknownFallback = -1f;
        private const int TokenLengthThreshold = 10;
        /// <summary>
        /// Base scores for a per-span match: a span equal to the heading outranks one that starts
        /// with it, which outranks one that only contains all its words (3000, 2000, 1500).
        /// </summary>
        private const int MatchScoreExactBonus = 3000;
        private const int MatchScoreStartsWithBonus = 2000;
        private const int MatchScoreContainsFallback = 1500;
        private const int MatchScoreLengthProximityBonus = 10;
        private const int MatchScoreShortLenThreshold = 5;
        private const string SyntheticTocAnchor = "ironpdf-toc";
        /// <summary>
        /// A link destination starting with this prefix, or equal to "#", marks a page as an
        /// earlier generated TOC page in GetPreviousTocPages.
        /// </summary>
        private const string SyntheticTocTitleAnchorPrefix = "ironpdf-toc-title-";

        /// <summary>
        /// Headings come from the HTML in document order; pageNumberOffset and the optional set of
        /// TOC page indices pass unchanged to the core overload.
        /// </summary>
        internal static IEnumerable<int> GetPageNumbers(IDocumentId documentId, string html, BrilaLioClient pdfiumClient, int pageNumberOffset = 1, HashSet<int> previousTocPagesInFinalDocument = null)
        {
            var headings = GetTitlesFromHtml(html);

            return GetPageNumbers(documentId, headings, pdfiumClient, pageNumberOffset, previousTocPagesInFinalDocument);
        }

        /// <summary>
        /// Returns one page number per heading occurrence, in queue order, or an empty list when
        /// there are no headings. Throws when the PDF yields no spans or when a heading occurs more
        /// often than it has candidates.
        /// </summary>
        private static IEnumerable<int> GetPageNumbers(IDocumentId documentId, Queue<string> headings, BrilaLioClient pdfiumClient, int pageNumberOffset, HashSet<int> previousTocPagesInFinalDocument)
        {
            if (headings.Count == 0)
            {
                return new List<int>();
            }

            // The queue is copied, not dequeued, so its order survives for the final FIFO pass;
            // dupNextSegment holds, per heading text, the index of the next unused candidate,
            // starting at 0.
            var originalHeadings = new List<string>(headings);
            var dupNextSegment = new Dictionary<string, int>();
            foreach (var h in originalHeadings) dupNextSegment[h] = 0;
            // When the caller gives no set, pages with generated TOC links are looked up here; the
            // set and the offset then shape which spans vkdtdx returns.
            previousTocPagesInFinalDocument = previousTocPagesInFinalDocument
                ?? GetPreviousTocPages(documentId, pdfiumClient);
            var (spans, coordinates) = vkdtdx(documentId, pdfiumClient, previousTocPagesInFinalDocument, pageNumberOffset);
            if (spans.Count == 0)
            {
                // With no spans nothing can be matched, so this fails instead of returning pages.
                throw new IronPdfProductException("Unable to extract text spans from the source document for table of contents generation.");
            }

            // Each distinct heading is searched once even when it repeats, so all its occurrences
            // share one candidate list.
            var distinctNames = originalHeadings.Distinct().ToList();
            var orderedCandidatesByHeading = new Dictionary<string, List<(int StartPage, float FontSize, int MatchScore)>>();
            foreach (var heading in distinctNames)
            {
                orderedCandidatesByHeading[heading] = FindHeadingCandidates(heading, spans, coordinates);
            }
            foreach (var heading in distinctNames)
            {
                // Larger font first, then higher match score, then earlier page. E.g. candidates
                // (page 2, 12pt) and (page 5, 18pt) put page 5 first, so a repeated heading is not
                // assigned in page order.
                orderedCandidatesByHeading[heading] = orderedCandidatesByHeading[heading]
                    .OrderByDescending(c => c.FontSize)
                    .ThenByDescending(c => c.MatchScore)
                    .ThenBy(c => c.StartPage)
                    .ToList();
            }

            // Resolve FIFO order.
            var orderedResults = new List<int>();
            // Example: headings Intro, Setup, Intro with Intro candidates sorted as pages 3 then 7
            // give 3, Setup's first candidate, then 7; with only one Intro candidate the second
            // Intro throws.
            foreach (var heading in originalHeadings)
            {
                var candidates = orderedCandidatesByHeading[heading];
                var cursor = dupNextSegment[heading];
                if (candidates.Count <= cursor)
                {
                    throw new IronPdfProductException(
                        "No remaining spans for heading '" + heading + "'. " +
                        string.Format("Extractor candidates: {0} (need {1}).", candidates.Count, cursor + 1));
                }
                orderedResults.Add(candidates[cursor].StartPage);
                dupNextSegment[heading] = cursor + 1;
            }

            return orderedResults;
        }

        private static bool IsFatalException(Exception exception)
        {
            return exception is OutOfMemoryException
                || exception is StackOverflowException
                || exception is ThreadAbortException;
        }

        /// <summary>
        /// Tries three match tiers and stops at the first that yields anything: single spans
        /// containing every heading word, then the joined text of one page group, then the joined
        /// text of two consecutive page groups. Each candidate is (page, font size or -1, score),
        /// returned unsorted.
        /// </summary>
        internal static List<(int StartPage, float FontSize, int MatchScore)> FindHeadingCandidates(
            string heading,
            IReadOnlyList<(string Text, int PageNumber)> spans,
            Dictionary<int, TextObjectCollection> coordinates)
        {
            var candidates = new List<(int StartPage, float FontSize, int MatchScore)>();
            var spansByPage = new List<(int PageNumber, List<string> Texts)>();
            foreach (var span in spans)
            {
                // Consecutive spans with the same page number form one group; a page number that
                // reappears after another page starts a new group, so groups follow span order.
                if (spansByPage.Count == 0 || spansByPage[spansByPage.Count - 1].PageNumber != span.PageNumber)
                {
                    spansByPage.Add((span.PageNumber, new List<string>()));
                }
                spansByPage[spansByPage.Count - 1].Texts.Add(span.Text);
            }

            var normalizedHeading = NormalizeForMatch(heading);
            // True when the heading's longest token exceeds the limit; only then is the
            // separator-free compact match tried in the later tiers.
            var isMergeContaminated = IsMergeContaminatedSpan(normalizedHeading, fsoxnm.jgnkqr(9));

            foreach (var (pageNumber, pageSpans) in spansByPage)
            {
                foreach (var spanText in pageSpans)
                {
                    var normalizedSpan = NormalizeForMatch(spanText);
                    // Word containment is order-free and substring-based, so a span yields a
                    // candidate even when its words appear in another order than the heading's.
                    if (ContainsAllWords(normalizedSpan, normalizedHeading))
                    {
                        candidates.Add(CreateCandidate(normalizedHeading, normalizedSpan, pageNumber, coordinates));
                    }
                }
            }
            // Any per-span hit wins outright; page-level joins are not tried, so those candidates
            // keep their GetMatchScore scores.
            if (candidates.Count > 0)
            {
                return candidates;
            }

            // compactHeading drops every occurrence of the join string used on the next lines;
            // only the compact match in MatchesJoinedText uses it.
            var compactHeading = normalizedHeading.Replace(fsoxnl.jgnkqo(225917), "");
            var joinedSpans = new string[spansByPage.Count];
            for (int i = 0; i < spansByPage.Count; i++)
            {
                joinedSpans[i] = string.Join(fsoxnl.jgnkqo(225917), spansByPage[i].Texts);
            }

            for (int i = 0; i < spansByPage.Count; i++)
            {
                int pageNumber = spansByPage[i].PageNumber;
                // Page-level hits take the match kind as their score, not GetMatchScore, and their
                // font size from the first text object that fits the heading.
                if (MatchesJoinedText(joinedSpans[i], normalizedHeading, compactHeading, isMergeContaminated, out var matchKind))
                {
                    var pageTexts = coordinates.TryGetValue(pageNumber, out var ts) ? ts : null;
                    var fontSize = ExtractSpanRunFontSize(normalizedHeading, pageTexts);
                    candidates.Add((pageNumber, fontSize, matchKind));
                }
            }

            if (candidates.Count == 0)
            {
                // Last resort for a heading split across a page break: only groups whose page
                // numbers differ by exactly one are joined, and a hit is recorded on the first
                // page.
                for (int i = 0; i < spansByPage.Count - 1; i++)
                {
                    int pageNumber = spansByPage[i].PageNumber;
                    int nextPageNumber = spansByPage[i + 1].PageNumber;
                    if (nextPageNumber != pageNumber + 1)
                    {
                        continue;
                    }

                    var joined = joinedSpans[i] + fsoxnl.jgnkqo(225917) + joinedSpans[i + 1];
                    if (MatchesJoinedText(joined, normalizedHeading, compactHeading, isMergeContaminated, out var matchKind))
                    {
                        var pageTexts = coordinates.TryGetValue(pageNumber, out var ts) ? ts : null;
                        var nextPageTexts = coordinates.TryGetValue(nextPageNumber, out var nextTs) ? nextTs : null;
                        var fontSize = ExtractSpanRunFontSize(normalizedHeading, pageTexts);
                        // If the first page gives no font size, the second page's text objects are
                        // tried.
                        if (fontSize < 0f && nextPageTexts != null)
                        {
                            fontSize = ExtractSpanRunFontSize(normalizedHeading, nextPageTexts);
                        }
                        candidates.Add((pageNumber, fontSize, matchKind));
                    }
                }
            }

            return candidates;
        }

        /// <summary>
        /// Tests the normalized text as an exact substring, then for all words present, then (when
        /// allowed) as a separator-free substring, reporting which test matched through matchKind;
        /// matchKind is 0 on no match.
        /// </summary>
        private static bool MatchesJoinedText(string text, string normalizedHeading, string compactHeading, bool allowCompactMatch, out int matchKind)
        {
            var normalizedText = NormalizeForMatch(text);
            if (normalizedText.IndexOf(normalizedHeading, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                matchKind = fsoxnm.jgnkqr(1347);
                return true;
            }
            if (ContainsAllWords(normalizedText, normalizedHeading))
            {
                matchKind = fsoxnm.jgnkqr(1376);
                return true;
            }
            if (allowCompactMatch && ContainsIgnoringSeparators(normalizedText, compactHeading))
            {
                matchKind = fsoxnm.jgnkqr(1377);
                return true;
            }
            matchKind = 0;
            return false;
        }

        // Case-insensitive substring search over the text with separator characters skipped.
        internal static bool ContainsIgnoringSeparators(string text, string pattern)
        {
            // An empty pattern never matches, which also keeps pattern[matched] below from
            // indexing an empty string.
            if (pattern.Length == 0)
            {
                return false;
            }

            // Builds the Knuth–Morris–Pratt prefix table case-insensitively: prefixTable[i] is the
            // length of the longest proper prefix of pattern[0..i] that is also its suffix. E.g.
            // "abab" gives 0, 0, 1, 2.
            int patternLength = pattern.Length;
            int[] prefixTable = new int[patternLength];
            int prefixLength = 0;
            int index = 1;
            while (index < patternLength)
            {
                if (char.ToLowerInvariant(pattern[index]) == char.ToLowerInvariant(pattern[prefixLength]))
                {
                    prefixLength += 1;
                    prefixTable[index] = prefixLength;
                    index += 1;
                }
                else if (prefixLength != 0)
                {
                    // On mismatch, fall back to the next shorter border without advancing index,
                    // so the same character is compared again.
                    prefixLength = prefixTable[prefixLength - 1];
                }
                else
                {
                    prefixTable[index] = 0;
                    index += 1;
                }
            }

            int matched = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char current = text[i];
                // Skipped text characters neither advance nor reset the match, so a pattern can be
                // found across them; characters in the pattern itself are not skipped.
                if (current == fsoxnm.jgnkqr(37))
                {
                    continue;
                }
                char lower = char.ToLowerInvariant(current);
                // Falls back through the prefix table until the character can extend a partial
                // match or matched reaches 0, so each text character is read once.
                while (matched > 0 && lower != char.ToLowerInvariant(pattern[matched]))
                {
                    matched = prefixTable[matched - 1];
                }
                if (lower == char.ToLowerInvariant(pattern[matched]))
                {
                    matched += 1;
                    if (matched == patternLength)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The score compares heading and span, while the font size comes from the page's text
        /// objects, not from the span itself.
        /// </summary>
        private static (int StartPage, float FontSize, int MatchScore) CreateCandidate(string normalizedHeading, string normalizedSpan, int pageNumber, Dictionary<int, TextObjectCollection> coordinates)
        {
            var pageTexts = coordinates.TryGetValue(pageNumber, out var ts) ? ts : null;
            var score = GetMatchScore(normalizedHeading, normalizedSpan);
            var fontSize = ExtractSpanRunFontSize(normalizedHeading, pageTexts);
            return (pageNumber, fontSize, score);
        }

        /// <summary>
        /// Returns the font size of the first text object, in collection order, found in three
        /// passes of falling strictness: equal to the heading, containing it, or a fragment of at
        /// least threshold characters inside it. Null texts or no hit give -1.
        /// </summary>
        internal static float ExtractSpanRunFontSize(string normalizedHeading, TextObjectCollection texts)
        {
            if (texts == null)
                return FontSizeUnknownFallback;

            // In the third pass, a heading shorter than the limit makes the threshold equal its
            // length, so only a fragment as long as the heading can match.
            int threshold = Math.Min(fsoxnm.jgnkqr(9), normalizedHeading.Length);
            foreach (var text in texts)
            {
                var contents = NormalizeForMatch(text.Contents);
                if (contents.Equals(normalizedHeading, StringComparison.OrdinalIgnoreCase))
                    return text.FontSize;
            }
            foreach (var text in texts)
            {
                var contents = NormalizeForMatch(text.Contents);
                if (contents.Length > 0 && contents.IndexOf(normalizedHeading, StringComparison.OrdinalIgnoreCase) >= 0)
                    return text.FontSize;
            }
            foreach (var text in texts)
            {
                var contents = NormalizeForMatch(text.Contents);
                if (contents.Length >= threshold && normalizedHeading.IndexOf(contents, StringComparison.OrdinalIgnoreCase) >= 0)
                    return text.FontSize;
            }
            return FontSizeUnknownFallback;
        }

        /// <summary>
        /// Trims, then replaces each WhitespaceRunMarker match with one space; null or empty input
        /// gives an empty string, so callers never see null.
        /// </summary>
        internal static string NormalizeForMatch(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            return WhitespaceRunMarker.Replace(value.Trim(), " ");
        }

        /// <summary>
        /// Splits words on whitespace and requires each word to occur in line case-insensitively,
        /// in any order and possibly inside a longer word. E.g. words "Set up" match line "Setup
        /// guide". A blank argument returns false.
        /// </summary>
        internal static bool ContainsAllWords(string line, string words)
        {
            if (string.IsNullOrWhiteSpace(line) || string.IsNullOrWhiteSpace(words))
            {
                return false;
            }

            var wordArray = words.Split(
                (char[])null,
                StringSplitOptions.RemoveEmptyEntries);

            return wordArray.All(word => line.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Example: heading "Intro" scores 3000 plus the length bonus against span "Intro"; against
        /// "Introduction" it scores 2000 with no bonus, since the lengths differ by 7, not under 5.
        /// </summary>
        internal static int GetMatchScore(string normalizedHeading, string spanText)
        {
            var matchScore = 0;

            if (spanText.Equals(normalizedHeading, StringComparison.OrdinalIgnoreCase))
            {
                matchScore += MatchScoreExactBonus;
            }
            else if (spanText.StartsWith(normalizedHeading, StringComparison.OrdinalIgnoreCase))
            {
                matchScore += MatchScoreStartsWithBonus;
            }
            else
            {
                matchScore += MatchScoreContainsFallback;
            }

            if (Math.Abs(spanText.Length - normalizedHeading.Length) < MatchScoreShortLenThreshold)
            {
                matchScore += fsoxnm.jgnkqr(265);
            }

            return matchScore;
        }

        // Rejects spans whose longest whitespace-bounded token exceeds maxTokenChars: rendering
        // artifacts where adjacent TOC entries merged into one run with no internal spaces.
        private static bool IsMergeContaminatedSpan(string contents, int maxTokenChars)
        {
            int longest = 0;
            int current = 0;
            // The loop runs one index past the end so the final token is measured too; an empty
            // string gives longest 0 and returns false.
            for (int i = 0; i <= contents.Length; i++)
            {
                if (i == contents.Length || contents[i] == fsoxnm.jgnkqr(37))
                {
                    if (current > longest)
                    {
                        longest = current;
                    }
                    current = 0;
                }
                else
                {
                    current += 1;
                }
            }
            return longest > maxTokenChars;
        }

        /// <summary>
        /// Returns zero-based indices of pages with a link annotation whose destination is "#" or
        /// starts with the TOC title prefix; one such link is enough, so the page's scan stops
        /// there.
        /// </summary>
        internal static HashSet<int> GetPreviousTocPages(IDocumentId documentId, BrilaLioClient pdfiumClient)
        {
            var tocPages = new HashSet<int>();
            var pageCount = pdfiumClient.GetPageCount(documentId);
            for (var i = 0; i < pageCount; i++)
            {
                foreach (IronPdf.Annotations.PdfAnnotation annotation in pdfiumClient.GetAnnotations(documentId, i))
                {
                    if (annotation is IronPdf.Annotations.PdfLinkAnnotation linkAnn && linkAnn.Dest != null)
                    {
                        if (linkAnn.Dest == "#" || linkAnn.Dest.StartsWith(SyntheticTocTitleAnchorPrefix))
                        {
                            tocPages.Add(i);
                            break;
                        }
                    }
                }
            }
            return tocPages;
        }

        internal static int? ComputeMaxSourcePageIndex(IDocumentId documentId, BrilaLioClient pdfiumClient, int endOffset)
        {
            return ComputeMaxSourcePageIndex(GetPreviousTocPages(documentId, pdfiumClient), endOffset);
        }

        /// <summary>
        /// Returns null when there are no TOC pages, else the lowest TOC page index plus endOffset.
        /// E.g. TOC pages {4, 5} with endOffset -1 give 3.
        /// </summary>
        internal static int? ComputeMaxSourcePageIndex(HashSet<int> previousTocPages, int endOffset)
        {
            if (previousTocPages == null || previousTocPages.Count == 0)
            {
                return null;
            }
            return previousTocPages.Min() + endOffset;
        }

        /// <summary>
        /// Takes group 1 of each HeadingPattern match in document order, strips inner tags,
        /// rewrites whitespace runs, trims and HTML-decodes it; blank titles are dropped, while
        /// duplicates are kept so each occurrence gets its own page.
        /// </summary>
        private static Queue<string> GetTitlesFromHtml(string html)
        {
            var matches = HeadingPattern.Matches(html);
            var titles = new Queue<string>();
            foreach (Match match in matches)
            {
                var title = TagPattern.Replace(match.Groups[1].Value, string.Empty);
                title = WhitespaceRunMarker.Replace(title, fsoxnl.jgnkqo(225882));
                // Decoding comes after tag stripping, so decoded text such as &lt; is not removed
                // as a tag.
                title = HttpUtility.HtmlDecode(title.Trim());
                if (!string.IsNullOrWhiteSpace(title))
                {
                    titles.Enqueue(title);
                }
            }
            return titles;
        }

        /// <summary>
        /// Created once per type and shared by NormalizeForMatch and GetTitlesFromHtml.
        /// </summary>
        private static readonly Regex WhitespaceRunMarker = new Regex(fsoxnl.jgnkqo(225880), (RegexOptions)fsoxnm.jgnkqr(49));
        private static readonly Regex HeadingPattern = new Regex(fsoxnl.jgnkqo(225876), (RegexOptions)fsoxnm.jgnkqr(50));
        private static readonly Regex TagPattern = new Regex(fsoxnl.jgnkqo(225845), (RegexOptions)fsoxnm.jgnkqr(49));
    }
}
