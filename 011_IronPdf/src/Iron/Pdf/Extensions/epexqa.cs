/*
 * Reduces the seed, may flip bits in it, and uses a hash-length test to decide whether to answer
 * here or hand off to epexqb.fmcdry.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqa
    {
        internal static bool qwxehu(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(596);
            if (seed < (ulong)epeycb.koaerb(597))
            {
                // The XOR is applied only when the seed's remainder falls below the second
                // looked-up bound; otherwise the seed goes on as reduced.
                if (seed % (ulong)epeycb.koaerb(429) < (ulong)epeycb.koaerb(27))
                {
                    seed ^= (ulong)epeycb.koaerb(598);
                }
                int num = (seed % (ulong)epeycb.koaerb(468)).ToString(epeyca.koaeqy(102456)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(102526)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(102516), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqb.fmcdry(seed, input, option, out result);
        }
    }
}
