/*
 * Eighth scramble link. It applies the shared modulo, XOR and hash-length pattern with its own
 * constants, then hands off to KeyScrambleStep09 unless it returns early.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep08
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1221);
            if (seed < (ulong)iuvavg.ocpmqt(1222))
            {
                // When this remainder falls below the threshold, the XOR changes both the hashed
                // value and the seed forwarded.
                if (seed % (ulong)iuvavg.ocpmqt(94) < (ulong)iuvavg.ocpmqt(36))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1223);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(1224))).ToString(iuvavf.ocpmqq(142377)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142403)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep09.Advance(seed, licenseKey, product);
        }
    }
}
