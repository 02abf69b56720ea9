/*
 * Same seed test as the neighbouring stages, differing only in which lookup indexes it uses; seeds
 * that fail go on to epexqg.pfyuet.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqf
    {
        internal static bool vsobnx(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(615);
            if (seed < (ulong)epeycb.koaerb(616))
            {
                if (seed % (ulong)epeycb.koaerb(617) < (ulong)epeycb.koaerb(25))
                {
                    seed ^= (ulong)epeycb.koaerb(249);
                }
                int num = (seed % (ulong)epeycb.koaerb(618)).ToString(epeyca.koaeqy(103996)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103987)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(103976), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // Because ulong is passed by value, the modulo and XOR above change only this copy,
            // and the changed seed is what gets forwarded.
            return epexqg.pfyuet(seed, input, option, out result);
        }
    }
}
