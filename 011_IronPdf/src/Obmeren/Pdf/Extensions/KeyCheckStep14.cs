/*
 * Last link of the check chain. It applies one more modulo, optional XOR and length test. If none
 * of these ends the check, the verdict comes from iuvaqi.tjckuc.
 */
using System;
using System.Linq;
namespace Obmeren.Pdf.Extensions
{
    internal static class KeyCheckStep14
    {
        internal static bool Check(ulong seed, string licenseKey, iuvaho product)
        {
            seed %= (ulong)iuvavg.ocpmqt(1285);
            if (seed < (ulong)iuvavg.ocpmqt(81))
            {
                if (seed % (ulong)iuvavg.ocpmqt(150) < (ulong)iuvavg.ocpmqt(41))
                {
                    seed ^= (ulong)iuvavg.ocpmqt(1286);
                }
                string formatted = (seed % (ulong)((long)iuvavg.ocpmqt(1287))).ToString(iuvavf.ocpmqq(141609));
                if ((formatted + iuvavf.ocpmqq(141605)).ToArray().Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // iuvaqi.tjckuc receives the seed after every earlier stage's reduction, and its
            // return value becomes Validate's result.
            return iuvaqi.tjckuc(seed, licenseKey, product);
        }
    }
}
