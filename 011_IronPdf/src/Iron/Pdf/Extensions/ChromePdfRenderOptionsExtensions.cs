/*
 * Wraps a header or footer HTML fragment from ChromePdfRenderOptions into a complete HTML
 * document. HeaderHtml and FooterHtml each pass their fragment, together with CustomCssUrl, to
 * BuildHeaderFooterHtml. BuildHtmlHeaderFooter fills a fixed template: it turns line breaks into
 * spaces, strips the fragment's opening html tags, puts the fragment inside main, and adds a
 * stylesheet link to the head when a style URL is given.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Text.RegularExpressions;
    using IronPdf;

    internal static partial class ChromePdfRenderOptionsExtensions
    {
        /// <summary>
        /// Header and footer differ only in which fragment is passed; both pass the same
        /// CustomCssUrl.
        /// </summary>
        internal static string HeaderHtml(this ChromePdfRenderOptions options)
        {
            return BuildHeaderFooterHtml(options.HtmlHeader, options.CustomCssUrl);
        }

        internal static string FooterHtml(this ChromePdfRenderOptions options)
        {
            return BuildHeaderFooterHtml(options.HtmlFooter, options.CustomCssUrl);
        }

        /// <summary>
        /// Blank HTML gives null. The placeholder {Main_CSS} is replaced with empty text; {RENDERLOGO}
        /// and {IRONLOGO} are never replaced and stay in the result. {CUSTOM_CSS_STYLE} does not occur in the
        /// template, so customStyleBlock never reaches the output.
        /// </summary>
        private static string BuildHtmlHeaderFooter(string htmlString, string userStyle, string streamUrl, bool appendStyle, string appendStyleContent)
        {
            if (string.IsNullOrWhiteSpace(htmlString))
            {
                return null;
            }

            // 1. Remove bothersome strings
            htmlString = htmlString.ReplaceEndOfLineBreaksWithSpaces();

            // The Replace chain at the end fills each {NAME} placeholder: the fragment goes inside
            // main in the body, and stylesheet links go in the head after the style element.
            string template = "<!DOCTYPE html> <html><head><meta charset=\"utf-8\" /><style>{Main_CSS}</style>{DOC_TYPE}{CUSTOM_CSS}</head><body><main>{INPUT}</main>{RENDERLOGO}{IRONLOGO}</body></html>";

            string customCSSFileBlock = string.Empty;
            if (!string.IsNullOrWhiteSpace(userStyle))
            {
                // A non-blank userStyle becomes a link whose href is the value as given, so
                // "site.css" gives <link rel="stylesheet" href="site.css">; a blank value leaves
                // {CUSTOM_CSS} empty.
                customCSSFileBlock = $"<link rel=\"stylesheet\" href=\"{userStyle}\">";
            }

            string customStyleBlock = string.Empty;
            if (appendStyle)
            {
                customStyleBlock = appendStyleContent ?? "";
                if (!string.IsNullOrEmpty(streamUrl))
                {
                    customStyleBlock = customStyleBlock + $"<link rel=\"stylesheet\" href=\"{streamUrl}\">";
                }
            }

            // Matches an opening html tag with any attributes in any casing, so "<HTML
            // lang=\"en\"><p>Hi</p>" becomes "<p>Hi</p>" and the fragment's own html tag does not
            // end up inside the template's main. Closing tags are not matched.
            var regexStartHTML = new Regex(@"<html\b[^>]*>", RegexOptions.IgnoreCase);
            string docType = "";
            string htmlString_1 = htmlString;
            try
            {
                // If the replace throws, htmlString_1 still holds the original fragment, and that
                // fragment is used as is.
                htmlString_1 = regexStartHTML.Replace(htmlString_1, "");
            }
            catch (Exception)
            {
            }

            // docType stays empty, so {DOC_TYPE} also drops out of the result.
            string result = template.Replace("{Main_CSS}", string.Empty)
                                    .Replace("{INPUT}", htmlString_1)
                                    .Replace("{CUSTOM_CSS}", customCSSFileBlock)
                                    .Replace("{CUSTOM_CSS_STYLE}", customStyleBlock)
                                    .Replace("{DOC_TYPE}", docType);

            return result;
        }
    }
}
