/*
 * Last void stage: the same reduce, mask and length test, with a miss forwarding the seed, input
 * and option to epexqz.yqhqwh.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqy
    {
        internal static void yltnfr(ulong seed, string input, epexoq option)
        {
            seed %= (ulong)epeycb.koaerb(689);
            if (seed < (ulong)epeycb.koaerb(690))
            {
                if (seed % (ulong)epeycb.koaerb(37) < (ulong)epeycb.koaerb(27))
                {
                    seed ^= (ulong)epeycb.koaerb(691);
                }
                int num = (seed % (ulong)epeycb.koaerb(692)).ToString(epeyca.koaeqy(103433)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103476)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    // A pass returns without reaching epexqz, so the forward call happens only
                    // when the reduced seed is at or above the bound, or the hash text meets the
                    // length threshold.
                    return;
                }
            }
            epexqz.yqhqwh(seed, input, option);
        }
    }
}
