/*
 * Maps each quoted string in a script to the index of a PDF page that shows that text.
 * ExtractQuotedTexts pulls the strings in script order, the document's text objects and per-page
 * text collections are gathered through the client, and FindCandidates lists every page that could
 * hold each distinct string, using MatchesJoined, ContainsIgnoringSeparators, ScoreMatch and
 * FindFontSize. Candidates are ranked by font size, then confidence, then page, and a string that
 * repeats takes successive candidates, so its n-th occurrence in the script gets its n-th ranked
 * page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using System.Web;
using IronSoftware;
using IronSoftware.Abstractions.Pdf;
using IronSoftware.Pdfium;
using IronPdf.Annotations;
using IronPdf.Exceptions;


namespace Iron.Pdf.Extensions
{
    internal static partial class TextPageLocator
    {
        /// <summary>
        /// Same value as the -1 that FindFontSize returns when no font size is found.
        /// </summary>
        private const float NotFoundFontSize = -1f;
        private const int FirstLimit = 10;
        private const int LongThreshold = 3000;
        private const int MediumThreshold = 2000;
        private const int ShortThreshold = 1500;
        private const int SecondLimit = 10;
        private const int ThirdLimit = 5;

        internal static IEnumerable<int> FindPageIndices(IDocumentId document, string script, BrilaLioClient client)
        {
            return FindPageIndices(document, ExtractQuotedTexts(script), client);
        }

        private static IEnumerable<int> FindPageIndices(IDocumentId document, Queue<string> texts, BrilaLioClient client)
        {
            // An empty queue returns before the document is touched, so a script with no quoted
            // text never throws.
            if (texts.Count == 0)
                return new List<int>();

            var allTexts = new List<string>(texts);
            // Per-text cursor into that text's ranked candidate list: a string that appears twice
            // in the script uses candidate 0, then candidate 1.
            var nextMatch = new Dictionary<string, int>();
            foreach (var text in allTexts)
                nextMatch[text] = 0;

            // Pages holding a link whose destination starts with "page-"; these are passed to
            // abhooe together with the client.
            var linkedPages = GetPagesWithInternalLinks(document, client);

            var (textObjects, pageObjects) = abhooe(document, client, linkedPages);

            if (textObjects.Count == 0)
                throw new IronPdfProductException("No text found in document");

            // Candidates are built once for each distinct string and shared by all of its
            // occurrences.
            var distinctTexts = allTexts.Distinct().ToList();
            var candidates = new Dictionary<string, List<(int PageIndex, float FontSize, int Confidence)>>();

            foreach (var text in distinctTexts)
                candidates[text] = FindCandidates(text, textObjects, pageObjects);

            // Larger fonts come first, so a candidate with font size -1 (no matching text object)
            // ranks last; ties go to the higher confidence, then the lower page index.
            foreach (var text in distinctTexts)
                candidates[text] = candidates[text]
                    .OrderByDescending(candidate => candidate.FontSize)
                    .ThenByDescending(candidate => candidate.Confidence)
                    .ThenBy(candidate => candidate.PageIndex)
                    .ToList();

            var pageIndices = new List<int>();
            foreach (var text in allTexts)
            {
                var matches = candidates[text];
                // An occurrence with no candidate left throws instead of reusing a page.
                if (matches.Count <= nextMatch[text])
                    throw new IronPdfProductException($"For problem text \"{text}\" required {matches.Count} locations but only {nextMatch[text] + 1} provided");

                pageIndices.Add(matches[nextMatch[text]].PageIndex);
                nextMatch[text]++;
            }

            return pageIndices;
        }

        private static bool IsCriticalException(Exception exception) =>
            exception is OutOfMemoryException ||
            exception is StackOverflowException ||
            exception is ThreadAbortException;

        /// <summary>
        /// Returns candidate pages in up to three passes, each run only when the one before found
        /// nothing: single tokens that contain every query word, scored by ScoreMatch; whole pages
        /// joined with spaces; then pairs of adjacent pages joined together and credited to the
        /// first page of the pair.
        /// </summary>
        internal static List<(int PageIndex, float FontSize, int Confidence)> FindCandidates(string query, IReadOnlyList<(string Text, int PageIndex)> textObjects, Dictionary<int, TextObjectCollection> pageObjects)
        {
            var candidates = new List<(int PageIndex, float FontSize, int Confidence)>();

            var pages = new List<(int PageIndex, List<string> Tokens)>();
            // Groups tokens by consecutive page index, so a page index that comes back after a
            // different page starts a new group.
            foreach (var textObject in textObjects)
            {
                if (pages.Count == 0 || pages[pages.Count - 1].PageIndex != textObject.PageIndex)
                    pages.Add((textObject.PageIndex, new List<string>()));
                pages[pages.Count - 1].Tokens.Add(textObject.Text);
            }

            var normalizedQuery = NormalizeDashes(query);

            // Gates the separator-insensitive test in MatchesJoined, which is tried only when some
            // '@'-separated run of the query is longer than 15 characters.
            var hasLongRun = HasLongRun(normalizedQuery, 15);

            foreach (var (pageIndex, tokens) in pages)
            {
                foreach (var token in tokens)
                {
                    var normalizedToken = NormalizeDashes(token);

                    if (ContainsAllWords(normalizedToken, normalizedQuery))
                        candidates.Add(CreateCandidate(normalizedQuery, normalizedToken, pageIndex, pageObjects));
                }
            }

            if (candidates.Count > 0)
                return candidates;

            // Only spaces are removed from the query; any '@' in the page text is skipped inside
            // ContainsIgnoringSeparators.
            var compactQuery = normalizedQuery.Replace(" ", "");
            var joinedPages = new string[pages.Count];
            for (int i = 0; i < pages.Count; i++)
                joinedPages[i] = string.Join(" ", pages[i].Tokens);

            for (int i = 0; i < pages.Count; i++)
            {
                var pageIndex = pages[i].PageIndex;
                var joined = joinedPages[i];
                if (!MatchesJoined(joined, normalizedQuery, compactQuery, hasLongRun, out var confidence))
                    continue;

                var objects = pageObjects.TryGetValue(pageIndex, out var found) ? found : null;
                var fontSize = FindFontSize(normalizedQuery, objects);
                candidates.Add((pageIndex, fontSize, confidence));
            }

            if (candidates.Count == 0)
            {
                for (int i = 0; i < pages.Count - 1; i++)
                {
                    var currentPage = pages[i].PageIndex;
                    var nextPage = pages[i + 1].PageIndex;
                    // Only physically adjacent pages are joined: indices 3 and 4 are joined, but 3
                    // and 5 are not when page 4 produced no text.
                    if (nextPage != currentPage + 1)
                        continue;

                    var joined = joinedPages[i] + " " + joinedPages[i + 1];
                    if (!MatchesJoined(joined, normalizedQuery, compactQuery, hasLongRun, out var confidence))
                        continue;

                    var currentObjects = pageObjects.TryGetValue(currentPage, out var currentFound) ? currentFound : null;
                    var nextObjects = pageObjects.TryGetValue(nextPage, out var nextFound) ? nextFound : null;
                    var fontSize = FindFontSize(normalizedQuery, currentObjects);
                    // When the first page has no matching object, the next page's objects supply
                    // the font size.
                    if (fontSize < 0f && nextObjects != null)
                        fontSize = FindFontSize(normalizedQuery, nextObjects);

                    candidates.Add((currentPage, fontSize, confidence));
                }
            }

            return candidates;
        }

        /// <summary>
        /// Runs three tests, strictest first: the whole query as a substring (confidence 1341),
        /// every query word somewhere in the text (1370), then, when allowed, the space-free query
        /// with '@' in the text skipped (1371).
        /// </summary>
        private static bool MatchesJoined(string joined, string query, string compactQuery, bool allowCompactMatch, out int confidence)
        {
            var normalized = NormalizeDashes(joined);

            if (normalized.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                confidence = 1341;
                return true;
            }

            if (ContainsAllWords(normalized, query))
            {
                confidence = 1370;
                return true;
            }

            if (allowCompactMatch && ContainsIgnoringSeparators(normalized, compactQuery))
            {
                confidence = 1371;
                return true;
            }

            confidence = 0;
            return false;
        }

        /// <summary>
        /// Case-insensitive Knuth-Morris-Pratt search that skips '@' in the text but not in the
        /// pattern, so pattern "abab" is found in "a@bab"; an empty pattern never matches.
        /// </summary>
        internal static bool ContainsIgnoringSeparators(string text, string pattern)
        {
            if (pattern.Length == 0)
                return false;

            var patternLength = pattern.Length;
            var failure = new int[patternLength];

            // KMP failure function for prefix-suffix to make jump on mismatch
            var prefixLength = 0;
            // For "abab" this gives failure = [0,0,1,2], so a mismatch after "aba" resumes
            // matching from pattern position 1 instead of restarting.
            for (int i = 1; i < patternLength;)
            {
                if (char.ToLowerInvariant(pattern[i]) == char.ToLowerInvariant(pattern[prefixLength]))
                {
                    prefixLength++;
                    failure[i] = prefixLength;
                    i++;
                }
                else if (prefixLength != 0)
                {
                    prefixLength = failure[prefixLength - 1];
                }
                else
                {
                    failure[i] = 0;
                    i++;
                }
            }

            var matched = 0; // current progress in pattern

            // stream through the text char by char
            for (int i = 0; i < text.Length; i++)
            {
                var current = text[i];

                // skip separators
                if (current == '@')
                    continue;

                var lower = char.ToLowerInvariant(current);

                // follow failure links until we can extend or reach start
                while (matched > 0 && lower != char.ToLowerInvariant(pattern[matched]))
                    matched = failure[matched - 1];

                if (lower == char.ToLowerInvariant(pattern[matched]))
                {
                    matched++;
                    if (matched == patternLength)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a single-token candidate from ScoreMatch and the page's text objects, if the page
        /// has any.
        /// </summary>
        private static (int PageIndex, float FontSize, int Confidence) CreateCandidate(string query, string text, int pageIndex, Dictionary<int, TextObjectCollection> pageObjects)
        {
            var objects = pageObjects.TryGetValue(pageIndex, out var found) ? found : null;

            var confidence = ScoreMatch(query, text);

            var fontSize = FindFontSize(query, objects);

            return (pageIndex, fontSize, confidence);
        }

        /// <summary>
        /// Returns the font size of the first text object that passes one of three checks, tried in
        /// order: equals the query, contains the query, or lies inside the query while being at
        /// least min(15, query length) characters long. Returns -1 when there are no objects or
        /// none match. For a 28-character query, a 7-character object inside it is not used.
        /// </summary>
        internal static float FindFontSize(string query, TextObjectCollection textObjects)
        {
            if (textObjects == null)
            {
                return -1f;
            }

            var minimumLength = Math.Min(15, query.Length);

            foreach (var textObject in textObjects)
            {
                var contents = NormalizeDashes(textObject.Contents);
                if (contents.Equals(query, StringComparison.OrdinalIgnoreCase))
                {
                    return textObject.FontSize;
                }
            }

            foreach (var textObject in textObjects)
            {
                var contents = NormalizeDashes(textObject.Contents);
                if (contents.Length > 0)
                {
                    if (contents.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return textObject.FontSize;
                    }
                }
            }

            foreach (var textObject in textObjects)
            {
                var contents = NormalizeDashes(textObject.Contents);
                if (contents.Length >= minimumLength)
                {
                    if (query.IndexOf(contents, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return textObject.FontSize;
                    }
                }
            }

            return -1f;
        }

        /// <summary>
        /// Trims the text and maps each dash-like character listed in DashRegex to '-'; null or
        /// empty input gives an empty string.
        /// </summary>
        private static string NormalizeDashes(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            return DashRegex.Replace(text.Trim(), "-");
        }

        /// <summary>
        /// Every whitespace-separated query word must appear somewhere in the text,
        /// case-insensitively, in any order and even inside other words, so "b a" matches "abc";
        /// blank text or a blank query gives false.
        /// </summary>
        internal static bool ContainsAllWords(string text, string query)
        {
            if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(query))
                return false;
            var line = text;
            var words = query.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            return words.All(word => line.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// An exact match scores 1337, a prefix 131 and anything else 35, plus 262 when the lengths
        /// differ by less than 2. An exact match therefore always scores 1599, while query "x+y"
        /// against "x+y=" gives 131 + 262 = 393.
        /// </summary>
        internal static int ScoreMatch(string query, string text)
        {
            var score = 0;
            if (text.Equals(query, StringComparison.OrdinalIgnoreCase))
            {
                score += 1337;
            }
            else if (text.StartsWith(query, StringComparison.OrdinalIgnoreCase))
            {
                score += 131;
            }
            else
            {
                score += 35;
            }

            if (Math.Abs(text.Length - query.Length) < 2)
            {
                score += 262;
            }

            return score;
        }

        private static bool HasLongRun(string text, int maxLength)
        {
            // Detect whether any single @-separated run of characters exceeds maxLength.
            var runLength = 0;
            // The loop runs one past the end so the final run is checked too; with maxLength 15 a
            // 16-character run gives true and a 15-character run gives false.
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || text[i] == '@')
                {
                    if (runLength > maxLength)
                        return true;
                    runLength = 0;
                }
                else
                {
                    runLength++;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks the client for each page's annotations and stops at a page's first qualifying link,
        /// so each page is added at most once.
        /// </summary>
        internal static HashSet<int> GetPagesWithInternalLinks(IDocumentId document, BrilaLioClient client)
        {
            var pages = new HashSet<int>();
            var pageCount = client.GetPageCount(document);
            for (int pageIndex = 0; pageIndex < pageCount; pageIndex++)
            {
                var annotations = client.GetAnnotations(document, pageIndex);
                foreach (var annotation in annotations)
                {
                    if (annotation is PdfLinkAnnotation link && link.Dest != null && link.Dest.StartsWith("page-"))
                    {
                        pages.Add(pageIndex);
                        break;
                    }
                }
            }
            return pages;
        }

        private static Queue<string> ExtractQuotedTexts(string script)
        {
            var matches = QuotedTextRegex.Matches(script);

            var texts = new Queue<string>();
            foreach (Match match in matches)
            {
                // The captured text holds no quote characters, so the lookahead always succeeds
                // and every whitespace run is removed; dash-like characters then become spaces,
                // and HTML entities are decoded after trimming.
                var text = WhitespaceOutsideQuotesRegex.Replace(match.Groups[1].Value, string.Empty);
                text = DashRegex.Replace(text, " ");
                text = HttpUtility.HtmlDecode(text.Trim());
                if (!string.IsNullOrWhiteSpace(text))
                    texts.Enqueue(text);
            }
            return texts;
        }

        private static readonly Regex DashRegex = new Regex(
            @"[‑‐‒–—‖⁻−﹣－⁃‑ ‑]",
            RegexOptions.Compiled
        );

        private static readonly Regex QuotedTextRegex = new Regex(
            @"""([^""]*)""[)]*|[(][^)]*[)]|[/][/][^\n]*|[/][*][\w\d\s]*[*][/]| \/[^\/]*\/[^\/]*\/",
            RegexOptions.Singleline
        );

        private static readonly Regex WhitespaceOutsideQuotesRegex = new Regex(
            @"\s+(?=(?:[^""]*""[^""]*"")*[^""]*$)",
            RegexOptions.Compiled
        );
    }
}
