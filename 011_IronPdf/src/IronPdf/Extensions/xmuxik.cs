/*
 * Reduces value with its own looked-up modulus, may XOR it and return early on a short formatted
 * remainder, else forwards everything to xmuxil.gpdbrb.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxik
    {
        internal static bool bjkxbg(ulong value, string input)
        {
            // input is never read in this step; it is only carried along to the next call.
            value %= (ulong)xmuzqi.dmgoao(5086);
            if ((decimal)value < xmuzqi.dmgoao(153))
            {
                if (value % (ulong)xmuzqi.dmgoao(116) < (ulong)xmuzqi.dmgoao(236))
                    value ^= (ulong)xmuzqi.dmgoao(5087);
                var remainder = value % (ulong)xmuzqi.dmgoao(5088);
                var text = remainder.ToString(xmuzql.dmgoay("", 59243)) + xmuzql.dmgoay("", 59260);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxil.gpdbrb(value, input);
        }
    }
}
