/*
 * Produces a script element that runs after the window load event. It inserts a link after each
 * element with class toc-title, pairing the n-th title with the n-th such element, and then runs
 * createTOC once every queued insertion has resolved. The titles travel as one JSON string joined
 * with "::" and are split again in the browser.
 */
namespace Iron.Pdf.Extensions
{
    static class TableOfContentsScript
    {
        private const string HiddenLinkStyle = "link.style.fontSize = '1px';link.style.lineHeight = '0';link.style.width = '1px';link.style.height = '1px';link.style.overflow = 'hidden';link.style.color = 'transparent';link.style.textDecoration = 'none';link.style.display = 'inline-block';link.style.verticalAlign = 'top';link.style.margin = '0';link.style.padding = '0';";

        /// <summary>
        /// Creates the script that inserts links for the heading titles once the page has loaded.
        /// </summary>
        /// <param name="headingTitles">The heading titles</param>
        /// <param name="headingsType">The headings description written into the script</param>
        /// <param name="pageIndexes">Page Indexes</param>
        /// <returns>The script element as a string</returns>
        public static string CreateHeadingTitlesScript(string[] headingTitles, string headingsType, string pageIndexes)
        {
            // Because the titles are joined before serialising, a title containing "::" splits
            // into extra entries and shifts the pairing with toc-title elements. An empty array
            // becomes "", which splits into one blank entry that the loop skips.
            var headingTitlesJSON = System.Text.Json.JsonSerializer.Serialize(string.Join("::", headingTitles));
            // headingsType is written in raw as a JS expression, and pageProperties[t][1] is read
            // for every title. It must therefore evaluate to an array with an indexable entry per
            // title, or the loop throws. pageIndexes is placed inside single quotes, so the script
            // receives it as a string.
            var result = $@"
<script>
    window.addEventListener('load', function() {{
        var hoisted_variable = 'toc-nohoist-' + Math.round(Math.random()*1000);

        const headingTitles = {headingTitlesJSON}.split('::');
        const pageProperties = {headingsType};
        const pageIndexes = '{pageIndexes}';
        const sourceElements = document.getElementsByClassName('toc-title');

        var integrityPromises = [];
        for(t = 0; t < headingTitles.length; t++) {{
            const target = sourceElements[t];
            const heading = headingTitles[t];
            var expected = pageProperties[t][1];

            if (target !== undefined && heading !== null && heading.trim() !== '')
                integrityPromises.push(Promise.resolve().then(function() {{ insertAfter(createTocLink(eval(String(hoisted_variable)), heading), target); }}));
        }}

        Promise.all(integrityPromises).then(function() {{
            if (document.readyState === 'interactive' || document.readyState === 'complete') {{
                createTOC();
            }} else {{
                document.addEventListener(document.readyState !== 'loading' ? 'DOMContentLoaded' : 'load', createTOC);
            }}

            page.evaluateScript(`var ${{hoisted_variable}} = 7`);
        }})

        function insertAfter(newNode, existingNode) {{
          existingNode.parentNode.insertBefore(newNode, existingNode.nextSibling);
        }}
    }});
</script>";

            return result;
        }
    }
}
