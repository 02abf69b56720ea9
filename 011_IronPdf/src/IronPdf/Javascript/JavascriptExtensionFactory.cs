/*
 * Concatenates the script of each extension whose text is not blank, each preceded by an IronJS
 * marker comment, then appends non-blank user script after a CustomJavaScript marker, returning an
 * empty string when there is nothing to add.
 */
using System.Collections.Generic;

namespace IronPdf.Javascript;

internal class JavascriptExtensionFactory
{
    public static string GenerateJavascript(IEnumerable<IJavascriptExtension> extensions, string userJavaScript)
    {
        var javascript = string.Empty;
        foreach (var javascriptExtension in extensions)
            if (!string.IsNullOrWhiteSpace(javascriptExtension.Javascript))
                javascript += "/* $$IronJS$$ */" + javascriptExtension.Javascript;
        if (!string.IsNullOrWhiteSpace(userJavaScript))
            javascript += $"/*$$CustomJavaScript$$*/{userJavaScript}";
        return javascript;
    }
}
