/*
 * Eighth link of the check chain. It applies the same modulo, XOR and length-test pattern as its
 * neighbours, with its own constants. Only a failed bound or length test passes control on to
 * KeyCheckStep09.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep08
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1267);
            if (seed < (ulong)iuvavg.ocpmqt(11))
            {
                if (seed % (ulong)iuvavg.ocpmqt(43) < (ulong)iuvavg.ocpmqt(292))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1268);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1269))).ToString(iuvavf.ocpmqq(142636));
                if ((formatted + iuvavf.ocpmqq(142638)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // This call is reached when either test above fails, and it carries the seed as
            // changed in this stage.
            return KeyCheckStep09.Check(seed, licenseKey, product);
        }
    }
}
