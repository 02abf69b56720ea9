/*
 * Performs the shared step pattern with its own constants: modulus, threshold, conditional XOR and
 * length test, then a call to xmuxip.ktjdfb.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxio
    {
        internal static bool msqawy(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5098);
            if ((decimal)value < xmuzqi.dmgoao(113))
            {
                if (value % (ulong)xmuzqi.dmgoao(284) < (ulong)xmuzqi.dmgoao(4700))
                    value ^= (ulong)xmuzqi.dmgoao(5099);
                var remainder = value % (ulong)xmuzqi.dmgoao(5100);
                var text = remainder.ToString(xmuzql.dmgoay("", 63730)) + xmuzql.dmgoay("", 59386);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            // The forwarded value is the reduced one, so each later step starts from a residue
            // rather than the caller's original number.
            return xmuxip.ktjdfb(value, input);
        }
    }
}
