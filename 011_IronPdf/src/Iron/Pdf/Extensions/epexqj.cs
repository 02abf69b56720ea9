/*
 * Runs the seed test with this class's constants and otherwise hands the seed, input and option to
 * epexqk.ijsgul.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqj
    {
        internal static bool cvjmom(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(634);
            if (seed < (ulong)epeycb.koaerb(635))
            {
                if (seed % (ulong)epeycb.koaerb(340) < (ulong)epeycb.koaerb(25))
                {
                    seed ^= (ulong)epeycb.koaerb(636);
                }
                // Lookup index 25 serves both as the remainder bound above and as the divisor here
                // before formatting.
                int num = (seed % (ulong)epeycb.koaerb(25)).ToString(epeyca.koaeqy(104282)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(104280)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(104264), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // Reached whenever the bound check or the length check misses.
            return epexqk.ijsgul(seed, input, option, out result);
        }
    }
}
