/*
 * Third scramble link. It narrows the seed, may XOR-mix it, and checks the length of a hash string
 * before either stopping or passing control to KeyScrambleStep04.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep03
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1203);
            if (seed < (ulong)iuvavg.ocpmqt(735))
            {
                if (seed % (ulong)iuvavg.ocpmqt(246) < (ulong)iuvavg.ocpmqt(5))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1204);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(600))).ToString(iuvavf.ocpmqq(142147)).GetHashCode();
                // A negative hash code prints with a leading minus sign, which adds one character
                // to the count.
                if ((hashCode.ToString() + iuvavf.ocpmqq(142173)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep04.Advance(seed, licenseKey, product);
        }
    }
}
