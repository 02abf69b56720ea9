/*
 * Same step shape as xmuxie.vdvmor, with its own constant indices: reduce value, maybe XOR it,
 * test the length of a formatted remainder, then forward to xmuxig.oupsdi.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxif
    {
        internal static bool gkvnsl(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5071);
            if ((decimal)value < xmuzqi.dmgoao(89))
            {
                // Because value is reassigned here, the XORed value, not the original, is what
                // reaches xmuxig.oupsdi.
                if (value % (ulong)xmuzqi.dmgoao(110) < (ulong)xmuzqi.dmgoao(2198))
                    value ^= (ulong)xmuzqi.dmgoao(5072);
                var remainder = value % (ulong)xmuzqi.dmgoao(5073);
                var text = remainder.ToString(xmuzql.dmgoay("", 59541)) + xmuzql.dmgoay("", 63095);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxig.oupsdi(value, input);
        }
    }
}
