/*
 * Wraps caller-supplied script in a centred, zero-font div. The names are joined with '|' and
 * JSON-serialized, so they reach the script as one escaped string literal. createlink runs html2
 * on its link argument, shrinks the link to an invisible 1px inline block and collects it in coll
 * for scriptBody.
 */
namespace Iron.Pdf.Extensions;

internal static class JavascriptString
{
    private const string LinkStyle = "link.style.fontSize = '1px';link.style.lineHeight = '0';link.style.width = '1px';link.style.height = '1px';link.style.overflow = 'hidden';link.style.color = 'transparent';link.style.textDecoration = 'none';link.style.display = 'inline-block';link.style.verticalAlign = 'top';link.style.margin = '0';link.style.padding = '0';";

    public static string OpaqueTemplate(string[] names, string html2, string scriptBody)
    {
        var JsonEncodeSeparator = System.Text.Json.JsonSerializer.Serialize(string.Join("|", names));

        return $@"
        <div id=""opaque_pages"" style=""text-align: center; line-height: 0px; font-size: 0px; margin: 0;"">
            <script>
                var coll = [];
                var names = {JsonEncodeSeparator};
                var textIterator = 0;
                var createlink = function(link)
                {{
                    {html2}
                    {LinkStyle}
                    coll.push(link);
                }}
                {scriptBody}
            </script>
        </div>
        ";
    }
}
