/*
 * Repeats the same seed test with its own lookup values. A pass fills result from the seed and
 * returns; a miss forwards the seed, input and option to epexqa.qwxehu.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexpz
    {
        internal static bool teejjq(ulong seed, string input, epexoq option, out string result)
        {
            // After this modulo the seed is below the looked-up divisor, and later steps receive
            // this reduced value, not the caller's original.
            seed %= (ulong)epeycb.koaerb(593);
            if (seed < (ulong)epeycb.koaerb(594))
            {
                if (seed % (ulong)epeycb.koaerb(419) < (ulong)epeycb.koaerb(26))
                {
                    seed ^= (ulong)epeycb.koaerb(595);
                }
                int num = (seed % (ulong)epeycb.koaerb(32)).ToString(epeyca.koaeqy(102421)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(102417)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(102408), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqa.qwxehu(seed, input, option, out result);
        }
    }
}
