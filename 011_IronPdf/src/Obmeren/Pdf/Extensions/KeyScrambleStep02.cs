/*
 * Second scramble link. Like the first, it may change the seed by modulo and XOR, and it can stop
 * the chain on a hash-length test. Otherwise it forwards to KeyScrambleStep03.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep02
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1198);
            if (seed < (ulong)iuvavg.ocpmqt(1199))
            {
                if (seed % (ulong)iuvavg.ocpmqt(1200) < (ulong)iuvavg.ocpmqt(34))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1201);
                }
                // The text hashed is the remainder formatted by iuvavf.ocpmqq, and the hash's own
                // decimal text is what gets measured.
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(1202))).ToString(iuvavf.ocpmqq(142152)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142154)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep03.Advance(seed, licenseKey, product);
        }
    }
}
