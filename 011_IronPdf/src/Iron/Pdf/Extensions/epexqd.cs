/*
 * Tests the seed with its own divisors and bound, reuses epeycb.koaerb(602) as the XOR mask as
 * epexqb does, and then either answers or forwards to epexqe.obfurd.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqd
    {
        internal static bool icrjpk(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(607);
            if (seed < (ulong)epeycb.koaerb(608))
            {
                if (seed % (ulong)epeycb.koaerb(609) < (ulong)epeycb.koaerb(26))
                {
                    seed ^= (ulong)epeycb.koaerb(602);
                }
                // The remainder is formatted with a looked-up format string before hashing, so the
                // format decides which text gets hashed.
                int num = (seed % (ulong)epeycb.koaerb(330)).ToString(epeyca.koaeqy(102698)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(102736)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(104079), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqe.obfurd(seed, input, option, out result);
        }
    }
}
