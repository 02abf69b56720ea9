/*
 * Same reduce, XOR and length-test step with separate constant indices, ending either in an early
 * looked-up boolean or a call to xmuxim.nuturg.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxil
    {
        internal static bool gpdbrb(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5089);
            if ((decimal)value < xmuzqi.dmgoao(64))
            {
                // The inner test applies a second modulus to the already reduced value, and its
                // result alone decides whether the XOR happens.
                if (value % (ulong)xmuzqi.dmgoao(4232) < (ulong)xmuzqi.dmgoao(313))
                    value ^= (ulong)xmuzqi.dmgoao(5090);
                var remainder = value % (ulong)xmuzqi.dmgoao(5091);
                var text = remainder.ToString(xmuzql.dmgoay("", 61565)) + xmuzql.dmgoay("", 60686);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxim.nuturg(value, input);
        }
    }
}
