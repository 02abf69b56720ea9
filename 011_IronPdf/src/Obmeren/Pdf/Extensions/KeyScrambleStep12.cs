/*
 * Twelfth scramble link. It reduces the seed, may XOR it, and checks a hash string's length before
 * stopping or passing control to KeyScrambleStep13.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep12
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1237);
            if (seed < (ulong)iuvavg.ocpmqt(1238))
            {
                if (seed % (ulong)iuvavg.ocpmqt(90) < (ulong)iuvavg.ocpmqt(22))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1239);
                }
                // The hash is taken of the formatted text, not of the number itself, so the format
                // string affects the result.
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(1240))).ToString(iuvavf.ocpmqq(142461)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142463)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep13.Advance(seed, licenseKey, product);
        }
    }
}
