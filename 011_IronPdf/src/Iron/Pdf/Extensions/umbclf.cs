/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbclg.dunsnp.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbclf
    {
        internal static bool swobbi(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(844);
            if ((decimal)seed < umbcrm.tpghvx(89))
            {
                if (seed % (ulong)umbcrm.tpghvx(61) < (ulong)umbcrm.tpghvx(194)) seed ^= (ulong)umbcrm.tpghvx(845);
                string digits = (seed % (ulong)umbcrm.tpghvx(846)).ToString(umbcrl.tpghvu(90266));
                if ((digits + umbcrl.tpghvu(90270)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            // The seed passed on here has been reduced by this step and perhaps XORed, so the next
            // step depends on it.
            return umbclg.dunsnp(seed, licenseKey, product);
        }
    }
}
