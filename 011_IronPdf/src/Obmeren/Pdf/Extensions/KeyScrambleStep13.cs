/*
 * Last scramble step before the final stage. It narrows and may mix the seed, and unless the
 * hash-length test returns, it calls KeyScrambleFinal.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep13
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1241);
            if (seed < (ulong)iuvavg.ocpmqt(1242))
            {
                if (seed % (ulong)iuvavg.ocpmqt(952) < (ulong)iuvavg.ocpmqt(22))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1243);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(1244))).ToString(iuvavf.ocpmqq(142452)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142454)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            // KeyScrambleFinal receives the seed after all thirteen reductions and adds the
            // current millisecond to it.
            KeyScrambleFinal.Advance(seed, licenseKey, product);
        }
    }
}
