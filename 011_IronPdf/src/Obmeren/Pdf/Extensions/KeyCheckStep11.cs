/*
 * Eleventh link of the check chain. The seed is reduced, possibly XOR-mixed, and formatted for a
 * length test that may stop the chain. Otherwise it is forwarded to KeyCheckStep12.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep11
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1276);
            if (seed < (ulong)iuvavg.ocpmqt(53))
            {
                if (seed % (ulong)iuvavg.ocpmqt(132) < (ulong)iuvavg.ocpmqt(190))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1277);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1278))).ToString(iuvavf.ocpmqq(142674));
                // ToArray().Count() here is simply the character count of the concatenated string.
                if ((formatted + iuvavf.ocpmqq(142700)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep12.Check(seed, licenseKey, product);
        }
    }
}
