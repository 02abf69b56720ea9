/*
 * Ninth scramble link. It narrows the seed, may mix it, and tests the character count of a hash
 * string, either ending the chain or moving to KeyScrambleStep10.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep09
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1225);
            if (seed < (ulong)iuvavg.ocpmqt(1226))
            {
                if (seed % (ulong)iuvavg.ocpmqt(1227) < (ulong)iuvavg.ocpmqt(36))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1228);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(988))).ToString(iuvavf.ocpmqq(142424)).GetHashCode();
                // Concatenating the suffix before counting makes the suffix length part of the
                // comparison with iuvavg.ocpmqt(4).
                if ((hashCode.ToString() + iuvavf.ocpmqq(142426)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep10.Advance(seed, licenseKey, product);
        }
    }
}
