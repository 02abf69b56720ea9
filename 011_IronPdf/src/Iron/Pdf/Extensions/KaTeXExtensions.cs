/*
 * Supplies a script that loads the KaTeX library, injects its stylesheet into the page and then
 * runs the render code, in that order so the renderer finds the library already defined.
 */
using System;
using System.IO;
using IronPdf.Extensions;

namespace Iron.Pdf.Extensions
{

    internal class KaTeXExtensions : JsFactory
    {
        /// <summary>
        /// Each access builds a new Lazy, so the embedded resource is read again whenever Script is
        /// evaluated.
        /// </summary>
        private static Lazy<string> KaTeXMinJs
            => new(() =>
            {
                using Stream stream = Util.GetKatexMinJs();
                using StreamReader reader = new StreamReader(stream);
                return reader.ReadToEnd();
            });

        private static Lazy<string> KaTeXMinCss
            => new(() =>
            {
                using Stream stream = Util.GetKatexMinCss();
                using StreamReader reader = new StreamReader(stream);
                var content = reader.ReadToEnd();
                // The CSS resource is embedded inside atob("..."), so the browser decodes it from
                // base64 before setting it as the style text.
                return "atob(\"" + content + "\")";
            });

        private static Lazy<string> KaTeXRenderJs
            => new(() =>
            {
                using Stream stream = Util.GetKatexRenderJs();
                using StreamReader reader = new StreamReader(stream);
                return reader.ReadToEnd();
            });

        public override string Script => KaTeXMinJs.Value + ";\n"
            + "(function(){var s=document.createElement('style');s.textContent=" + KaTeXMinCss.Value
            + ";(document.head||document.documentElement).appendChild(s);})();\n"
            + KaTeXRenderJs.Value + ";\n";
    }
}
