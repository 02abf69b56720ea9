/*
 * Repeats the reduce, XOR and length test with its own constants, then forwards the possibly
 * changed value and the untouched input to xmuxii.dmpmtz.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxih
    {
        internal static bool oepped(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5077);
            // When the reduced value is not under the threshold, none of the branch runs and value
            // goes straight to xmuxii.dmpmtz.
            if ((decimal)value < xmuzqi.dmgoao(48))
            {
                if (value % (ulong)xmuzqi.dmgoao(313) < (ulong)xmuzqi.dmgoao(115))
                    value ^= (ulong)xmuzqi.dmgoao(5078);
                var remainder = value % (ulong)xmuzqi.dmgoao(5079);
                var text = remainder.ToString(xmuzql.dmgoay("", 62382)) + xmuzql.dmgoay("", 62286);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxii.dmpmtz(value, input);
        }
    }
}
