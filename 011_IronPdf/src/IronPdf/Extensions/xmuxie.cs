/*
 * Reduces value by a looked-up modulus and, when it lands under a looked-up threshold, may return
 * a looked-up boolean early; otherwise value and input go on unchanged to xmuxif.gkvnsl.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxie
    {
        internal static bool vdvmor(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5068);
            if ((decimal)value < xmuzqi.dmgoao(160))
            {
                if (value % (ulong)xmuzqi.dmgoao(39) < (ulong)xmuzqi.dmgoao(4544))
                    value ^= (ulong)xmuzqi.dmgoao(5069);
                var remainder = value % (ulong)xmuzqi.dmgoao(5070);
                var text = remainder.ToString(xmuzql.dmgoay("", 61426)) + xmuzql.dmgoay("", 59833);
                // The early return fires only if the formatted remainder is shorter than the
                // looked-up length.
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxif.gkvnsl(value, input);
        }
    }
}
