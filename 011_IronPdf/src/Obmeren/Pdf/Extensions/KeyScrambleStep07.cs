/*
 * Seventh scramble link. It takes the seed modulo a stage value, XORs it under a nested condition,
 * and may return after a hash-length comparison. Otherwise it calls KeyScrambleStep08.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep07
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1217);
            if (seed < (ulong)iuvavg.ocpmqt(1218))
            {
                if (seed % (ulong)iuvavg.ocpmqt(692) < (ulong)iuvavg.ocpmqt(37))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1219);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(1220))).ToString(iuvavf.ocpmqq(142294)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142346)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            // Reached when the bound or the length test fails, carrying the seed as changed in
            // this stage.
            KeyScrambleStep08.Advance(seed, licenseKey, product);
        }
    }
}
