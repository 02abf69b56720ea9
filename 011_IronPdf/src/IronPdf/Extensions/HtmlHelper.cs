/*
 * Turns a header or footer HTML fragment into a standalone HTML document. PrefixHtmlFragments
 * rewrites the fragment's CSS through HtmlPrefixer.PrefixMarkup, removes script elements, and
 * places an optional stylesheet link and positioning text ahead of it in the body. The extension
 * methods hand ChromePdfRenderOptions.HtmlHeader or HtmlFooter, together with CustomCssUrl, to a
 * two-argument PrefixHtmlFragments call.
 */
using System;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static partial class HtmlHelper
    {
        internal static string PrefixHtmlFragments(this ChromePdfRenderOptions options)
        {
            // Passes HtmlHeader, not HtmlFooter, with CustomCssUrl; GetFooterHTML is the footer
            // counterpart.
            return PrefixHtmlFragments(options.HtmlHeader, options.CustomCssUrl);
        }

        internal static string GetFooterHTML(this ChromePdfRenderOptions options)
        {
            return PrefixHtmlFragments(options.HtmlFooter, options.CustomCssUrl);
        }

        /// <summary>
        /// Rewrites fixed positioning in the Html header or footer fragment
        /// and wraps it in a complete Html document
        /// </summary>
        /// <param name="htmlFragment">Either the HtmlHeader or HtmlFooter Html fragment</param>
        private static string PrefixHtmlFragments(
            string htmlFragment,
            string customCssUrl,
            string elementSelector,
            bool applyPosition,
            string cssSelector)
        {
            // A null, empty or whitespace-only fragment yields null rather than an empty document,
            // so callers must handle null.
            if (string.IsNullOrWhiteSpace(htmlFragment))
            {
                return null;
            }

            htmlFragment = HtmlPrefixer.PrefixMarkup(htmlFragment);
            string headerHtmlFragmentNotModified = @"<!DOCTYPE html><html>{0}<body>{1}{2}{3}</body></html>";

            string position = string.Empty;

            if (applyPosition)
            {
                position = cssSelector ?? "";
                // Example: cssSelector "x" and elementSelector "color:red" give "x * { color:red }
                // "; with applyPosition false the slot stays empty.
                if (!string.IsNullOrEmpty(elementSelector)) position += $" * {{ {elementSelector} }} ";
            }

            string headerHtmlFragment = string.Empty;
            if (!string.IsNullOrWhiteSpace(customCssUrl))
            {
                headerHtmlFragment = $"<link href='{customCssUrl}' type='text/css' rel='stylesheet'/>";
            }

            // (.|\n) lets the lazy match cross line breaks, so each script element, from its open
            // tag to the nearest closing tag, is removed.
            Regex javaScriptRegex = new Regex(@"<script(.|\n)*?<\/script>", RegexOptions.IgnoreCase);
            string headerScripts = "";

            string processedHtmlFragment = htmlFragment;

            // If Replace throws, the fragment keeps its scripts and processing continues.
            try
            {
                processedHtmlFragment = javaScriptRegex.Replace(processedHtmlFragment, "");
            }
#pragma warning disable S108 // Nested blocks of code should not be left empty
            catch (Exception)
            {
            }
#pragma warning restore S108 // Nested blocks of code should not be left empty

            // The fragment fills {3} before the other slots are replaced; {0} receives
            // headerScripts, which is empty here, so nothing lands between <html> and <body>.
            string headerMarkup = headerHtmlFragmentNotModified.Replace("{3}", processedHtmlFragment).Replace("{1}", headerHtmlFragment).Replace("{2}", position).Replace("{0}", headerScripts);

            return headerMarkup;
        }
    }
}
