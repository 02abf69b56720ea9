/*
 * Void stage that ends quietly on a pass and otherwise calls epexqy.yltnfr with the updated seed.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqx
    {
        internal static void lvpxah(ulong seed, string input, epexoq option)
        {
            seed %= (ulong)epeycb.koaerb(685);
            if (seed < (ulong)epeycb.koaerb(686))
            {
                // The remainder bound here is index 5, the same as epexqb's mask check; seeds
                // whose remainder is at or above it keep their value unmasked.
                if (seed % (ulong)epeycb.koaerb(687) < (ulong)epeycb.koaerb(5))
                {
                    seed ^= (ulong)epeycb.koaerb(688);
                }
                int num = (seed % (ulong)epeycb.koaerb(222)).ToString(epeyca.koaeqy(103448)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103444)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    return;
                }
            }
            epexqy.yltnfr(seed, input, option);
        }
    }
}
