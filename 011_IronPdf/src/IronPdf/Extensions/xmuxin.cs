/*
 * Reduces and possibly XORs value, checks the length of a formatted remainder for an early exit,
 * and otherwise hands value and input to xmuxio.msqawy.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxin
    {
        internal static bool pngpuo(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5095);
            if ((decimal)value < xmuzqi.dmgoao(106))
            {
                if (value % (ulong)xmuzqi.dmgoao(4254) < (ulong)xmuzqi.dmgoao(271))
                    value ^= (ulong)xmuzqi.dmgoao(5096);
                // remainder comes from the possibly XORed value, so the XOR above can change
                // whether the early return happens.
                var remainder = value % (ulong)xmuzqi.dmgoao(5097);
                var text = remainder.ToString(xmuzql.dmgoay("", 57769)) + xmuzql.dmgoay("", 60582);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxio.msqawy(value, input);
        }
    }
}
