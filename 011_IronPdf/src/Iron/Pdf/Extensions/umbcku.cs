/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckv.kqqviz.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcku
    {
        internal static bool dgabbh(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(811);
            if ((decimal)seed < umbcrm.tpghvx(92))
            {
                // This inner modulus and bound decide whether the seed is mixed before it is
                // formatted.
                if (seed % (ulong)umbcrm.tpghvx(314) < (ulong)umbcrm.tpghvx(118)) seed ^= (ulong)umbcrm.tpghvx(812);
                string digits = (seed % (ulong)umbcrm.tpghvx(813)).ToString(umbcrl.tpghvu(90750));
                if ((digits + umbcrl.tpghvu(90661)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckv.kqqviz(seed, licenseKey, product);
        }
    }
}
