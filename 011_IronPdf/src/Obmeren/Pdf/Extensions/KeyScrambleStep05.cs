/*
 * Fifth scramble link. It follows the same modulo, XOR and hash-length pattern, and it forwards
 * the seed to KeyScrambleStep06 unless the test returns early.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep05
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1208);
            if (seed < (ulong)iuvavg.ocpmqt(1209))
            {
                // The nested remainder test only decides whether the XOR is applied before
                // hashing.
                if (seed % (ulong)iuvavg.ocpmqt(1210) < (ulong)iuvavg.ocpmqt(4))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1211);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(1212))).ToString(iuvavf.ocpmqq(142239)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142233)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep06.Advance(seed, licenseKey, product);
        }
    }
}
