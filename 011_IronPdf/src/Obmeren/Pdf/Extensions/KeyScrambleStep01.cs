/*
 * First link of a scramble chain that returns nothing. It reduces the seed, may XOR it, and then
 * tests the length of a formatted hash code. A short result returns at once, and otherwise
 * KeyScrambleStep02 continues.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep01
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1194);
            if (seed < (ulong)iuvavg.ocpmqt(1195))
            {
                if (seed % (ulong)iuvavg.ocpmqt(6) < (ulong)iuvavg.ocpmqt(36))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1196);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(1197))).ToString(iuvavf.ocpmqq(142129)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142131)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    // Returning here ends the whole chain for this call, so KeyScrambleFinal never
                    // runs.
                    return;
                }
            }
            KeyScrambleStep02.Advance(seed, licenseKey, product);
        }
    }
}
