/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckt.dcavul.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcks
    {
        internal static bool ysuajb(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(805);
            if ((decimal)seed < umbcrm.tpghvx(139))
            {
                if (seed % (ulong)umbcrm.tpghvx(164) < (ulong)umbcrm.tpghvx(72)) seed ^= (ulong)umbcrm.tpghvx(806);
                // The remainder is formatted with a format string from umbcrl, and only its length
                // matters below.
                string digits = (seed % (ulong)umbcrm.tpghvx(807)).ToString(umbcrl.tpghvu(90942));
                if ((digits + umbcrl.tpghvu(90828)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckt.dcavul(seed, licenseKey, product);
        }
    }
}
