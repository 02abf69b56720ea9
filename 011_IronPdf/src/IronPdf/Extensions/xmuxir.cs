/*
 * Applies its own modulus and threshold, maybe XORs value, may return early on a short formatted
 * remainder, and otherwise calls xmuxis.rxaefy.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxir
    {
        internal static bool anenpp(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5107);
            if ((decimal)value < xmuzqi.dmgoao(156))
            {
                // Only a reduced value under the threshold reaches this test; larger residues skip
                // straight to the forward call.
                if (value % (ulong)xmuzqi.dmgoao(822) < (ulong)xmuzqi.dmgoao(128))
                    value ^= (ulong)xmuzqi.dmgoao(5108);
                var remainder = value % (ulong)xmuzqi.dmgoao(5109);
                var text = remainder.ToString(xmuzql.dmgoay("", 63480)) + xmuzql.dmgoay("", 61612);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxis.rxaefy(value, input);
        }
    }
}
