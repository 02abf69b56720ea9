/*
 * Sixth scramble link. It reduces and may mix the seed, hashes its formatted remainder, and either
 * stops on a short length or continues to KeyScrambleStep07.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep06
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1213);
            if (seed < (ulong)iuvavg.ocpmqt(1214))
            {
                if (seed % (ulong)iuvavg.ocpmqt(1215) < (ulong)iuvavg.ocpmqt(22))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1216);
                }
                // The second modulus bounds only the hashed value; the seed passed on keeps its
                // wider range.
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(256))).ToString(iuvavf.ocpmqq(142283)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142277)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep07.Advance(seed, licenseKey, product);
        }
    }
}
