/*
 * Tenth scramble link. The seed is reduced, perhaps XOR-mixed, and hashed after formatting. A
 * short result returns, and any other goes on to KeyScrambleStep11.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyScrambleStep10
    {
        internal static void Advance(ulong seed, string licenseKey, iuvaho product)
        {
            // A zero modulus here would throw DivideByZeroException, and nothing in this method
            // catches it.
            seed %= (ulong)iuvavg.ocpmqt(1229);
            if (seed < (ulong)iuvavg.ocpmqt(1230))
            {
                if (seed % (ulong)iuvavg.ocpmqt(1231) < (ulong)iuvavg.ocpmqt(5))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1232);
                }
                int hashCode = (seed % (ulong)((long)iuvavg.ocpmqt(1233))).ToString(iuvavf.ocpmqq(142419)).GetHashCode();
                if ((hashCode.ToString() + iuvavf.ocpmqq(142445)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return;
                }
            }
            KeyScrambleStep11.Advance(seed, licenseKey, product);
        }
    }
}
