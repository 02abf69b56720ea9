/*
 * Builds a stream object from a curapn pattern by copying its resources, matrix, two size values
 * and content bytes into keys. One key gets 3 when the pattern's lfocdc flag is set, otherwise 1.
 * The length key is set from the xkpcng bytes before ldrbhj(compression) runs; the one-argument
 * constructor passes -1 as the compression.
 */
namespace IronPdf.Extensions;

internal sealed class curapm : curaqk
{
    internal curapm(curapn pattern) : this(pattern, -1)
    {
    }

    internal curapm(curapn pattern, int compression)
    {
        var one = new curapd(curcik.emplcv(1));
        var resources = pattern.dqrpei;
        if (resources != null)
        {
            nfwtpl(curapa.swfkck, resources);
        }

        nfwtpl(curapa.swfkzd, curapa.swfksw);
        nfwtpl(curapa.swfkfg, new curapx(pattern.dqrpej));
        nfwtpl(curapa.swfkut, pattern.ecskgv);
        nfwtpl(curapa.swfkya, one);
        nfwtpl(curapa.swfksx, one);

        if (pattern.lfocdc())
        {
            nfwtpl(curapa.swfkso, new curapd(curcik.emplcv(3)));
        }
        else
        {
            nfwtpl(curapa.swfkso, one);
        }

        nfwtpl(curapa.swflbj, new curapd(pattern.dmvqwl));
        nfwtpl(curapa.swflbl, new curapd(pattern.dmvqwm));
        swflcc = pattern.xkpcng(null);
        nfwtpl(curapa.swfkpi, new curapd(swflcc.Length));
        ldrbhj(compression);
    }
}
