/*
 * Fourth link of the check chain. The seed is taken modulo a stage value and may be XOR-mixed
 * under a nested remainder test. A short formatted result ends the check, and any other path
 * continues to KeyCheckStep05.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep04
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1255);
            if (seed < (ulong)iuvavg.ocpmqt(14))
            {
                // The XOR changes both the value formatted below and the seed handed to
                // KeyCheckStep05.
                if (seed % (ulong)iuvavg.ocpmqt(355) < (ulong)iuvavg.ocpmqt(46))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1256);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1257))).ToString(iuvavf.ocpmqq(142531));
                if ((formatted + iuvavf.ocpmqq(142557)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return KeyCheckStep05.Check(seed, licenseKey, product);
        }
    }
}
