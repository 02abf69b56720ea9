/*
 * Fourth scramble link. It applies a stage modulus and an optional XOR, then a hash-length test
 * that may end the chain. Every other path calls KeyScrambleStep05.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep04
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1205);
            // Seeds at or above this bound skip hashing entirely and move on, reduced only by the
            // modulo.
            if (seed < (ulong)iuvavg.ocpmqt(439))
            {
                if (seed % (ulong)iuvavg.ocpmqt(1206) < (ulong)iuvavg.ocpmqt(5))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1207);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(213))).ToString(iuvavf.ocpmqq(142171)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142165)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep05.Advance(seed, licenseKey, product);
        }
    }
}
