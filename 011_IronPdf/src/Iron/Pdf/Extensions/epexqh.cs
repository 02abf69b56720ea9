/*
 * Reduces and tests the seed with its own lookup indexes, returning a seed-based string on a pass
 * or delegating to epexqi.vvxfqr.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqh
    {
        internal static bool rfngsr(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(624);
            if (seed < (ulong)epeycb.koaerb(625))
            {
                if (seed % (ulong)epeycb.koaerb(626) < (ulong)epeycb.koaerb(31))
                {
                    seed ^= (ulong)epeycb.koaerb(627);
                }
                int num = (seed % (ulong)epeycb.koaerb(628)).ToString(epeyca.koaeqy(104427)).GetHashCode();
                // The hash is turned back into decimal text, so its sign and digit count, not its
                // size, decide this branch together with the appended string.
                if (((num.ToString() + epeyca.koaeqy(104423)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(104222), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqi.vvxfqr(seed, input, option, out result);
        }
    }
}
