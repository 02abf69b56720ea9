/*
 * Seventh link of the check chain. The seed is reduced and perhaps XOR-mixed, and a character
 * count on its formatted form can stop the chain. Otherwise control moves to KeyCheckStep08.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep07
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1264);
            if (seed < (ulong)iuvavg.ocpmqt(140))
            {
                if (seed % (ulong)iuvavg.ocpmqt(192) < (ulong)iuvavg.ocpmqt(168))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1265);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1266))).ToString(iuvavf.ocpmqq(142593));
                if ((formatted + iuvavf.ocpmqq(142595)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    // The int from iuvavg.ocpmqt(1) becomes a bool by comparison with zero, and
                    // that bool is the whole check's result.
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep08.Check(seed, licenseKey, product);
        }
    }
}
