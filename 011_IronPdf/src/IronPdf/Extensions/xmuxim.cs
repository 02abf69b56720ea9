/*
 * Narrows value by a looked-up modulus, may XOR it and stop on a short formatted remainder, and
 * otherwise delegates to xmuxin.pngpuo.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxim
    {
        internal static bool nuturg(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5092);
            if ((decimal)value < xmuzqi.dmgoao(44))
            {
                if (value % (ulong)xmuzqi.dmgoao(101) < (ulong)xmuzqi.dmgoao(54))
                    value ^= (ulong)xmuzqi.dmgoao(5093);
                var remainder = value % (ulong)xmuzqi.dmgoao(5094);
                var text = remainder.ToString(xmuzql.dmgoay("", 60570)) + xmuzql.dmgoay("", 58356);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            // Reached both when the threshold test fails and when the length test does not trigger
            // the early return.
            return xmuxin.pngpuo(value, input);
        }
    }
}
