/*
 * Turns header and footer fragments from ChromePdfRenderOptions into standalone HTML pages. The
 * getters pass on the fragment and the custom stylesheet URL. BuildHeaderFooterHtml rewrites CSS
 * positions, prepares the style and stylesheet fragments, applies one regex pass and fills a
 * template.
 */
using System;
using System.Text.RegularExpressions;
using IronPdf;
using IronPdf.Editing;
namespace Iron.Pdf.Extensions
{
    internal static partial class HeaderFooterHtmlExtensions
    {
        internal static string GetHeaderHtml(this ChromePdfRenderOptions options)
        {
            return slbcvg(options.HtmlHeader, options.CustomCssUrl);
        }

        internal static string GetFooterHtml(this ChromePdfRenderOptions options)
        {
            return slbcvg(options.HtmlFooter, options.CustomCssUrl);
        }

        private static string BuildHeaderFooterHtml(
                string html,
                string customCssUrl,
                string styleValue,
                bool applyStyle,
                string baseStyle)
        {
            if (string.IsNullOrWhiteSpace(html))
            {
                return null;
            }

            // Positions are rewritten before templating, so only the caller's fragment is scanned,
            // not the template's own CSS.
            html = CssPositionRewriter.RewriteFixedPositions(html);
            string cssTemplate = easill.ncmkjm(164435);
            string style = string.Empty;
            // The wrapped style value is appended to baseStyle only when applyStyle is set; a null
            // baseStyle counts as empty.
            if (applyStyle)
            {
                style = (baseStyle ?? "");
                if (!string.IsNullOrEmpty(styleValue))
                {
                    style += easill.ncmkjm(165958) + styleValue + easill.ncmkjm(167905);
                }
            }

            string cssUrl = string.Empty;
            if (!string.IsNullOrWhiteSpace(customCssUrl))
            {
                cssUrl = easill.ncmkjm(167910) + customCssUrl + easill.ncmkjm(167921);
            }

            Regex styleRegex = new Regex(easill.ncmkjm(167926), RegexOptions.IgnoreCase);
            var bodyStyle = "";
            var processedHtml = html;
            try
            {
                // If the regex pass throws, the exception is swallowed and the HTML continues
                // without that pass.
                processedHtml = styleRegex.Replace(processedHtml, easill.ncmkjm(167874));
            }
            catch (Exception)
            {
            }

            // Placeholders are filled in order: HTML, stylesheet fragment, style, then body style.
            string result = cssTemplate.Replace(easill.ncmkjm(167897), processedHtml).Replace(easill.ncmkjm(167890), cssUrl).Replace(easill.ncmkjm(167851), style).Replace(easill.ncmkjm(167845), bodyStyle);
            return result;
        }
    }
}
