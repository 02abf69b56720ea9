/*
 * Supplies KaTeX for injection into HTML. It joins the minified KaTeX script, its CSS wrapped
 * between two fixed strings, and a render script, all read from Util streams, with a fixed
 * separator between them.
 */
using IronPdf.Extensions;
using static lqkcuw;

namespace Iron.Pdf.Extensions;

internal class lqkcjf : lqkcjg
{
    /// <summary>
    /// The =&gt; body makes a new Lazy on every access, so each read of gfmmgm reads the resource
    /// streams again.
    /// </summary>
    private static Lazy<string> KatexScript => new(() =>
    {
        using var stream = Util.GetKatexMinJs();
        using var reader = new StreamReader(stream);
        return $"{reader.ReadToEnd()}";
    });

    private static Lazy<string> KatexStyle => new(() =>
    {
        using var stream = Util.GetKatexMinCss();
        using var reader = new StreamReader(stream);
        string css = $"{reader.ReadToEnd()}";
        return lqkcuv.hvjunt(20511) + css + lqkcuv.hvjunt(22498);
    });

    private static Lazy<string> KatexRenderScript => new(() =>
    {
        using var stream = Util.GetKatexRenderJs();
        using var reader = new StreamReader(stream);
        return $"{reader.ReadToEnd()}";
    });

    public string gfmmgm => $"{KatexScript.Value}{lqkcuv.hvjunt(20555)}{KatexStyle.Value}{lqkcuv.hvjunt(20555)}{KatexRenderScript.Value}";
}
