/*
 * Final step of the modulo pattern: reduce, conditional XOR, length test, then a hand-off of value
 * and input to xmuxit.amamew.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxis
    {
        internal static bool rxaefy(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5110);
            if ((decimal)value < xmuzqi.dmgoao(102))
            {
                if (value % (ulong)xmuzqi.dmgoao(251) < (ulong)xmuzqi.dmgoao(4143))
                    value ^= (ulong)xmuzqi.dmgoao(5111);
                var remainder = value % (ulong)xmuzqi.dmgoao(5112);
                var text = remainder.ToString(xmuzql.dmgoay("", 61206)) + xmuzql.dmgoay("", 62775);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            // Unlike the earlier steps, the next method mixes in the clock and a static flag.
            return xmuxit.amamew(value, input);
        }
    }
}
