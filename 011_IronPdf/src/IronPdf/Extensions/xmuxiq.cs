/*
 * Runs the reduce, XOR and short-text test once more with distinct constant indices, then passes
 * value and input to xmuxir.anenpp.
 */
namespace IronPdf.Extensions
{
    internal static class xmuxiq
    {
        internal static bool ixwaik(ulong value, string input)
        {
            value %= (ulong)xmuzqi.dmgoao(5104);
            if ((decimal)value < xmuzqi.dmgoao(112))
            {
                // The XOR constant is looked up afresh in each step, so each step alters value in
                // its own way.
                if (value % (ulong)xmuzqi.dmgoao(254) < (ulong)xmuzqi.dmgoao(715))
                    value ^= (ulong)xmuzqi.dmgoao(5105);
                var remainder = value % (ulong)xmuzqi.dmgoao(5106);
                var text = remainder.ToString(xmuzql.dmgoay("", 60679)) + xmuzql.dmgoay("", 63508);
                if (text.Length < xmuzqi.dmgoao(4))
                    return xmuzqi.dmgoao(0) != 0;
            }
            return xmuxir.anenpp(value, input);
        }
    }
}
