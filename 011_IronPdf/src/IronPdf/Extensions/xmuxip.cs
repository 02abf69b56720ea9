/*
 * Reduces value, may XOR it, may return a looked-up boolean when a formatted remainder is short,
 * and otherwise continues the chain at xmuxiq.ixwaik.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxip
    {
        internal static bool ktjdfb(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5101);
            if ((decimal)value < xmuzqi.dmgoao(97))
            {
                if (value % (ulong)xmuzqi.dmgoao(93) < (ulong)xmuzqi.dmgoao(153))
                    value ^= (ulong)xmuzqi.dmgoao(5102);
                // The remainder divisor differs from the earlier moduli, so the length test looks
                // at a separate residue of value.
                var remainder = value % (ulong)xmuzqi.dmgoao(5103);
                var text = remainder.ToString(xmuzql.dmgoay("", 60336)) + xmuzql.dmgoay("", 61172);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxiq.ixwaik(value, input);
        }
    }
}
