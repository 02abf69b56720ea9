/*
 * Applies its own modulus, optional XOR and short-text test to value, returning a looked-up
 * boolean early or otherwise passing control to xmuxij.surwxq.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxii
    {
        internal static bool dmpmtz(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5080);
            if ((decimal)value < xmuzqi.dmgoao(248))
            {
                if (value % (ulong)xmuzqi.dmgoao(4719) < (ulong)xmuzqi.dmgoao(83))
                    value ^= (ulong)xmuzqi.dmgoao(5081);
                var remainder = value % (ulong)xmuzqi.dmgoao(5082);
                // The text is built only to measure its length; it is neither kept nor returned.
                var text = remainder.ToString(xmuzql.dmgoay("", 57736)) + xmuzql.dmgoay("", 60560);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxij.surwxq(value, input);
        }
    }
}
