/*
 * Sixth link of the check chain. It applies a modulo and a possible XOR to the seed, then a length
 * test that may end the check. All other paths pass the seed to KeyCheckStep07.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep06
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1261);
            if (seed < (ulong)iuvavg.ocpmqt(103))
            {
                if (seed % (ulong)iuvavg.ocpmqt(186) < (ulong)iuvavg.ocpmqt(37))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1262);
                }
                // The format string from iuvavf.ocpmqq shapes the text, so its length decides
                // whether the early exit below is taken.
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1263))).ToString(iuvavf.ocpmqq(142586));
                if ((formatted + iuvavf.ocpmqq(142580)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep07.Check(seed, licenseKey, product);
        }
    }
}
