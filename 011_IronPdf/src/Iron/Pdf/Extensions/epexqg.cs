/*
 * Seed stage whose miss path continues to epexqh.rfngsr, passing input and option along without
 * reading them.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqg
    {
        internal static bool pfyuet(ulong seed, string input, epexoq option, out string result)
        {
            // Each stage reduces the seed again; for example, a divisor of 7 here would turn a
            // forwarded 20 into 6 before the bound check.
            seed %= (ulong)epeycb.koaerb(619);
            if (seed < (ulong)epeycb.koaerb(620))
            {
                if (seed % (ulong)epeycb.koaerb(621) < (ulong)epeycb.koaerb(27))
                {
                    seed ^= (ulong)epeycb.koaerb(622);
                }
                int num = (seed % (ulong)epeycb.koaerb(623)).ToString(epeyca.koaeqy(104025)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(104060)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(104413), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    // A pass returns here without calling any later stage.
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqh.rfngsr(seed, input, option, out result);
        }
    }
}
