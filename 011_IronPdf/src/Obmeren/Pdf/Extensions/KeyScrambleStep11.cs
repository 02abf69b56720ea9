/*
 * Eleventh scramble link. It follows the same reduction, optional XOR and hash-length exit, then
 * continues to KeyScrambleStep12 when no exit is taken.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep11
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1234);
            if (seed < (ulong)iuvavg.ocpmqt(1235))
            {
                // This remainder test uses iuvavg.ocpmqt(2) as its threshold, unlike the
                // neighbouring stages.
                if (seed % (ulong)iuvavg.ocpmqt(147) < (ulong)iuvavg.ocpmqt(2))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1236);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(700))).ToString(iuvavf.ocpmqq(142442)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142436)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep12.Advance(seed, licenseKey, product);
        }
    }
}
