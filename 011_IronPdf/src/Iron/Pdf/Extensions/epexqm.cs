/*
 * Applies the shared seed test using its own lookup indexes and falls through to epexqn.ilshfv.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqm
    {
        internal static bool qmmjnx(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(645);
            if (seed < (ulong)epeycb.koaerb(646))
            {
                if (seed % (ulong)epeycb.koaerb(303) < (ulong)epeycb.koaerb(31))
                {
                    seed ^= (ulong)epeycb.koaerb(647);
                }
                int num = (seed % (ulong)epeycb.koaerb(648)).ToString(epeyca.koaeqy(103598)).GetHashCode();
                // The length is compared against koaerb(4), the same threshold every stage in this
                // chain uses.
                if (((num.ToString() + epeyca.koaeqy(103591)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(103644), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            // The forwarded seed is the reduced, possibly masked value.
            return epexqn.ilshfv(seed, input, option, out result);
        }
    }
}
