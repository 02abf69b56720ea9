/*
 * Supplies the KaTeX script as three parts read from streams given by Extensions.Util: the
 * minified library, the stylesheet, and the render script. They are joined with the same IronJS
 * marker comments that JavascriptExtensionFactory places between extensions.
 */
using System;
using System.IO;
using IronPdf.Javascript;

namespace IronPdf.Katex;

internal class KatexJavascriptExtension : IJavascriptExtension
{
    private static  Lazy<string> MinJs => new (() =>
    {
        using var stream = Extensions.Util.GetKatexMinJs();
        using var streamReader = new StreamReader(stream);
        return streamReader.ReadToEnd();
    });

    private static  Lazy<string> Css => new (() =>
    {
        using var stream = Extensions.Util.GetKatexMinCss();
        using var streamReader = new StreamReader(stream);
        var s  = streamReader.ReadToEnd();
        // The CSS text is wrapped in a script that creates a style element and appends it to the
        // document head, so the stylesheet travels inside the JavaScript string.
        return $" const styleElementKatex = document.createElement('style');" +
               $"styleElementKatex.textContent = `{s}cssJavaScript`;" +
               $"document.head.appendChild(styleElementKatex);";
    });

    private static  Lazy<string> Render => new (() =>
    {
        using var stream = Extensions.Util.GetKatexRenderJs();
        using var streamReader = new StreamReader(stream);
        return streamReader.ReadToEnd();
    });

    public string Javascript => $"{MinJs.Value}" +
                                $"/* $$IronJS$$ */" +
                                $"{Css.Value}" +
                                $"/* $$IronJS$$ */" +
                                $"{Render.Value}";
}
