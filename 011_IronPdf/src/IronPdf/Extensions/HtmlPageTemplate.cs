/*
 * Wraps body HTML in a page template when the body has visible text, and returns null otherwise.
 * Head content and styles are added only when includeHeadContent is set, and a title only when it
 * is not blank. The body first passes through a case-insensitive regex replacement; any failure
 * there is swallowed, so the original body is kept.
 */
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal class HtmlPageTemplate
    {
        internal string Build(string bodyHtml, string title, string styles, bool includeHeadContent, string headContent)
        {
            if (string.IsNullOrWhiteSpace(bodyHtml))
            {
                return null;
            }

            string template = "";
            string head = string.Empty;
            if (includeHeadContent)
            {
                head = headContent ?? "";
                if (!string.IsNullOrEmpty(styles))
                {
                    head = head + "" + styles + "";
                }
            }

            string titleTag = string.Empty;
            if (!string.IsNullOrWhiteSpace(title))
            {
                titleTag = "" + title + "";
            }

            var cleaner = new Regex("", RegexOptions.IgnoreCase);
            string extra = "";
            string body = bodyHtml;
            try
            {
                body = cleaner.Replace(body, "");
            }
            catch (System.Exception)
            {
            }

            string page = template.Replace("", body).Replace("", titleTag).Replace("", head).Replace("", extra);
            return page;
        }
    }
}
