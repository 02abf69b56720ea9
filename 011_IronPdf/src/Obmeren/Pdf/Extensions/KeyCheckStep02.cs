/*
 * Second link of the check chain. It has the same shape as the first: modulo, optional XOR,
 * formatting and a length test that may return early. If it does not return, it passes the seed to
 * KeyCheckStep03.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep02
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1249);
            if (seed < (ulong)iuvavg.ocpmqt(134))
            {
                if (seed % (ulong)iuvavg.ocpmqt(153) < (ulong)iuvavg.ocpmqt(274))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1250);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1251))).ToString(iuvavf.ocpmqq(142505));
                // The formatted remainder plus a suffix is counted in characters, and a count
                // below iuvavg.ocpmqt(4) ends the chain at this stage.
                if ((formatted + iuvavf.ocpmqq(142507)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep03.Check(seed, licenseKey, product);
        }
    }
}
