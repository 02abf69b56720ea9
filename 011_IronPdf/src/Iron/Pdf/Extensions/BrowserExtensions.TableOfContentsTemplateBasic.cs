/*
 * Generates a script that appends a list of page links to the document body: one item for each
 * element with class "page", or only for the chosen indexes when onlyPages is set.
 */
namespace Iron.Pdf.Extensions
{
    internal static class TableOfContentsTemplateBasic
    {
        private const string HiddenLinkStyle = "link.style.fontSize = '1px';link.style.lineHeight = '0';link.style.width = '1px';link.style.height = '1px';link.style.overflow = 'hidden';link.style.color = 'transparent';link.style.textDecoration = 'none';link.style.display = 'inline-block';link.style.verticalAlign = 'top';link.style.margin = '0';link.style.padding = '0';";

        /// <summary>
        /// links is serialized as a JSON array, so quotes in titles are escaped. tocClass and
        /// onlyPagesExpression are inserted as they are and must already be valid text, such as
        /// [0,2] or null for the expression.
        /// </summary>
        public static string CreateAnchorToPagesRenderer(string[] links, string tocClass, string onlyPagesExpression)
        {
            // The links are serialized as a JSON array of strings.
            var linksArray = System.Text.Json.JsonSerializer.Serialize(links);
            // Example: with three page elements, onlyPages [0,2] and links ["A","B"], A links to
            // #0 and B to #2. Without onlyPages, page i takes links[i].
            return @"
let ready = false;
const links = IR" + linksArray + @";
const anchorToPages = document.createElement(""ul"");
anchorToPages.className = ""tableOfContent " + tocClass + @""";
const onlyPages = IP" + onlyPagesExpression + @";
function CreateAnchorToPages() {
let linkIdx = 0;
for (let htmlPageIdx = 0; htmlPageIdx < document.getElementsByClassName(""page"").length; htmlPageIdx++) {
let linkData;
if (onlyPages != null) {
if (onlyPages.includes(htmlPageIdx)) {
linkData = links[linkIdx];
linkIdx = linkIdx + 1;
} else {
continue;
}
} else {
linkData = links[htmlPageIdx];
}
let linkToPage = document.createElement(""li"");
let link = document.createElement(""a"");
link.href = '#' + htmlPageIdx;
link.text = linkData;
linkToPage.appendChild(link);
anchorToPages.appendChild(linkToPage);
}
ready = true;
}
CreateAnchorToPages();
document.body.appendChild(anchorToPages);
function waitUntilReady() {
if (ready) clearUntilReady();
}
const readyClear = setInterval(waitUntilReady, 10);
function clearUntilReady() {
clearInterval(readyClear);
}";
        }
    }
}
