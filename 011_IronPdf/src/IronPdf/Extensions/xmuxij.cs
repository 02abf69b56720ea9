/*
 * Takes value through one more reduce and XOR step, may stop with a looked-up boolean, and
 * otherwise calls xmuxik.bjkxbg with the current value and input.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxij
    {
        internal static bool surwxq(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5083);
            if ((decimal)value < xmuzqi.dmgoao(147))
            {
                if (value % (ulong)xmuzqi.dmgoao(715) < (ulong)xmuzqi.dmgoao(59))
                    value ^= (ulong)xmuzqi.dmgoao(5084);
                var remainder = value % (ulong)xmuzqi.dmgoao(5085);
                var text = remainder.ToString(xmuzql.dmgoay("", 59388)) + xmuzql.dmgoay("", 62080);
                // A result returned here ends the whole chain, so later steps and the xmuxit check
                // never run.
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxik.bjkxbg(value, input);
        }
    }
}
