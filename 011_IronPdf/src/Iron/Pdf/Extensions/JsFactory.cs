/*
 * Joins the Script of each JsFactory into one string, skipping blank scripts, prefixing each piece
 * with a newline and appending combinedScripts last; all blank inputs yield an empty string.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal class JSFactory
    {
        public static string CreateJSString(IEnumerable<JsFactory> jsFactoryEnumerable, string combinedScripts)
        {
            var scriptStr = string.Empty;

            foreach (var jsFactory in jsFactoryEnumerable)
                if (!string.IsNullOrWhiteSpace(jsFactory.Script))
                    scriptStr += "\n" + jsFactory.Script;
            if (!string.IsNullOrWhiteSpace(combinedScripts))
                scriptStr += "\n" + combinedScripts;

            return scriptStr;
        }
    }
}
