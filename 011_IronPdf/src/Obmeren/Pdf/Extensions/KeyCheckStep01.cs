/*
 * One link in a chain of key checks. The seed is reduced and may be XOR-mixed, and a length test
 * on its formatted text can end the whole check early. Otherwise the changed seed, the key and the
 * product go on to KeyCheckStep02.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep01
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1246);
            if (seed < (ulong)iuvavg.ocpmqt(118))
            {
                if (seed % (ulong)iuvavg.ocpmqt(124) < (ulong)iuvavg.ocpmqt(176))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1247);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1248))).ToString(iuvavf.ocpmqq(142466));
                if ((formatted + iuvavf.ocpmqq(142492)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    // The early exit returns true only when iuvavg.ocpmqt(1) is non-zero, and no
                    // later stage runs.
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep02.Check(seed, licenseKey, product);
        }
    }
}
