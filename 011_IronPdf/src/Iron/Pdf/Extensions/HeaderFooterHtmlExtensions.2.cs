/*
 * Builds the HTML documents used for page headers and footers. The getters pass the option's
 * fragment and custom CSS URL to kgnxyq. BuildHeaderFooterHtml fills a fixed template with the
 * position-rewritten fragment, an optional stylesheet link and optional inline styles.
 */
using System;
using IronPdf;
using System.Text.RegularExpressions;
namespace Iron.Pdf.Extensions
{
    internal static partial class HeaderFooterHtmlExtensions
    {
        internal static string GetHeaderHtml(this IronPdf.ChromePdfRenderOptions options)
        {
            return kgnxyq(options.HtmlHeader, options.CustomCssUrl);
        }

        internal static string GetFooterHtml(this IronPdf.ChromePdfRenderOptions options)
        {
            return kgnxyq(options.HtmlFooter, options.CustomCssUrl);
        }

        private static string BuildHeaderFooterHtml(string htmlFragment, string cssUrl, string extraCss, bool includeStyles, string baseStyles)
        {
            // Blank fragments give null, not an empty template.
            if (string.IsNullOrWhiteSpace(htmlFragment)) return null;
            htmlFragment = CssPositionRewriter.RewriteFixedPositions(htmlFragment);
            string template = auxlmc.uuraeb(187529);
            string styleBlock = string.Empty;
            if (includeStyles)
            {
                styleBlock = baseStyles ?? "";
                // Extra CSS is wrapped between two fixed strings and added after the base styles.
                // It is skipped entirely when includeStyles is false.
                if (!string.IsNullOrEmpty(extraCss)) styleBlock += auxlmc.uuraeb(186100) + extraCss + auxlmc.uuraeb(185999);
            }

            string cssLink = string.Empty;
            if (!string.IsNullOrWhiteSpace(cssUrl)) cssLink = auxlmc.uuraeb(186044) + cssUrl + auxlmc.uuraeb(186204);
            System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(auxlmc.uuraeb(186183), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            string extra = "";
            string content = htmlFragment;
            try
            {
                // Any exception from this replacement is swallowed, and the fragment is used as it
                // was before the replacement.
                content = pattern.Replace(content, auxlmc.uuraeb(186214));
            }
            catch (System.Exception)
            {
            }

            // The fourth placeholder is always replaced with an empty string.
            return template.Replace(auxlmc.uuraeb(186131), content).Replace(auxlmc.uuraeb(186116), cssLink).Replace(auxlmc.uuraeb(186160), styleBlock).Replace(auxlmc.uuraeb(186325), extra);
        }
    }
}
