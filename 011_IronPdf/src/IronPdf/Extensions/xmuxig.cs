/*
 * Reduces value, optionally XORs it and may end the chain with a looked-up boolean when a
 * formatted remainder is short; in every other case it calls xmuxih.oepped with value and input.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxig
    {
        internal static bool oupsdi(ulong value, string input)
        {
            // The modulo comes before the threshold test, so a value of any size enters the
            // comparison already reduced.
            value %= (ulong)xmuzqi.dmgoao(5074);
            if ((decimal)value < xmuzqi.dmgoao(125))
            {
                if (value % (ulong)xmuzqi.dmgoao(4707) < (ulong)xmuzqi.dmgoao(132))
                    value ^= (ulong)xmuzqi.dmgoao(5075);
                var remainder = value % (ulong)xmuzqi.dmgoao(5076);
                var text = remainder.ToString(xmuzql.dmgoay("", 59924)) + xmuzql.dmgoay("", 57568);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxih.oepped(value, input);
        }
    }
}
