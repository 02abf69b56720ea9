/*
 * Supplies the KaTeX script, stylesheet and render script as one string through uobptb, each read
 * to the end from an embedded stream obtained via Util. The stylesheet is wrapped between two
 * table strings, and the three parts are joined with the same table separator.
 */
using System;
using System.IO;
using IronPdf.Extensions;

namespace Iron.Pdf.Extensions;

internal class KatexScripts : pavtis
{
    private static Lazy<string> KatexJs =>
        new Lazy<string>(() =>
        {
            using var stream = Util.GetKatexMinJs();
            using var streamReader = new StreamReader(stream);
            return streamReader.ReadToEnd();
        });

    private static Lazy<string> KatexCss => new Lazy<string>(() =>
    {
        using var stream = Util.GetKatexMinCss();
        using var streamReader = new StreamReader(stream);
        return StringTable.Get(143094) + streamReader.ReadToEnd() + StringTable.Get(142869);
    });

    private static Lazy<string> KatexRenderJs =>
        new Lazy<string>(() =>
        {
            using var stream = Util.GetKatexRenderJs();
            using var streamReader = new StreamReader(stream);
            return streamReader.ReadToEnd();
        });

    public string uobptb =>
        $"{KatexJs.Value}{StringTable.Get(142991)}{KatexCss.Value}{StringTable.Get(142991)}{KatexRenderJs.Value}";
}
