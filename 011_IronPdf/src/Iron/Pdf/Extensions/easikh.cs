/*
 * Pulls one http(s) URL-like value out of an HTML string, memoized through easikg. ExtractHeader
 * parses with HtmlAgilityPack and first scans script blocks that carry both the "Module.vp" and
 * "clientkey" markers for quoted URLs. It then falls back to iframes whose src starts with
 * http(s), returning the text before the first '>' of their srcdoc. Any exception is logged and
 * becomes null. secbfo separately lists the iframes whose src passes the same prefix test.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Iron.Pdf.Extensions
{
    internal static class easikh
    {
        private static readonly Regex ScriptUrlPattern;
        private static readonly Regex UrlValuePattern;
        private static readonly Regex FrameSourcePattern;

        static easikh()
        {
            ScriptUrlPattern = new Regex("[\"'](https?://[^\"']+)[\"']", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            UrlValuePattern = new Regex("^(https?://[^\\s\"'<>]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
            FrameSourcePattern = new Regex("^https?://", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }

        public static string secbfk(string html)
        {
            if (string.IsNullOrEmpty(html))
                return null;
                
            return easikg.fftwal(html, ExtractHeader);
        }

        private static string ExtractHeader(string html)
        {
            // Parse errors and failures later in the search all land in the catch, so callers get
            // null both for "nothing found" and for "failed".
            try
            {
                HtmlDocument doc = new HtmlDocument();
                doc.LoadHtml(html);

                string src = FindInScripts(doc);
                if (!string.IsNullOrEmpty(src)) return src;

                src = FindInFrames(doc);
                if (!string.IsNullOrEmpty(src)) return src;

                return null;
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log("[HeaderExtractor] Exception: " + ex.Message, ConsoleColor.Red);
                return null;
            }
        }

        private static string FindInScripts(HtmlDocument document)
        {
            // HtmlAgilityPack returns null rather than an empty collection when nothing matches,
            // hence the check.
            var scripts = document.DocumentNode.SelectNodes("//script");
            if (scripts == null) return null;

            foreach (var node in scripts)
            {
                string content = node.InnerHtml;
                if (string.IsNullOrWhiteSpace(content)) continue;

                // Both markers must appear, compared ordinally and case-insensitively; any other
                // script is skipped.
                if (content.IndexOf("Module.vp", StringComparison.OrdinalIgnoreCase) != -1 &&
                    content.IndexOf("clientkey", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    var matches = ScriptUrlPattern.Matches(content);
                    foreach (Match m in matches)
                    {
                        string url = m.Groups[1].Value.Trim();
                        string expanded = ExtractFromUrl(url);
                        // The first quoted URL that passes ExtractFromUrl wins; later matches and
                        // later scripts are not examined.
                        if (!string.IsNullOrEmpty(expanded)) return expanded;
                    }
                }
            }
            return null;
        }

        private static string FindInFrames(HtmlDocument document)
        {
            var iframes = document.DocumentNode.SelectNodes("//iframe");
            if (iframes == null) return null;

            foreach (var node in iframes)
            {
                string src = node.GetAttributeValue("src", "");
                if (!string.IsNullOrEmpty(src) && FrameSourcePattern.IsMatch(src))
                {
                    string srcDoc = node.GetAttributeValue("srcdoc", "");
                    if (!string.IsNullOrEmpty(srcDoc))
                    {
                        // Empty pieces are dropped, so "<p>hi</p>" yields "<p" and ">>x" yields
                        // "x". A srcdoc made only of '>' characters moves the search on to the
                        // next iframe.
                        string[] parts = srcDoc.Split(new[] { ">" }, StringSplitOptions.RemoveEmptyEntries);
                        if (parts.Length != 0)
                        {
                            return parts[0];
                        }
                    }
                }
            }
            return null;
        }

        internal static List<HtmlNode> secbfo(HtmlDocument document)
        {
            var results = new List<HtmlNode>();
            var iframes = document.DocumentNode.SelectNodes("//iframe");
            if (iframes == null) return results;

            foreach (var node in iframes)
            {
                string src = node.GetAttributeValue("src", "");
                // A missing src becomes "", which fails the prefix test; the result is an empty
                // list, never null, when nothing matches.
                if (FrameSourcePattern.IsMatch(src)) results.Add(node);
            }
            return results;
        }

        private static string ExtractFromUrl(string url)
        {
            if (string.IsNullOrEmpty(url)) return null;
            // Values with no dot anywhere are rejected before the anchored regex runs.
            if (!url.Contains('.')) return null;
            
            var m = UrlValuePattern.Match(url);
            if (m.Success) return m.Groups[1].Value;
            
            return null;
        }
    }
}
