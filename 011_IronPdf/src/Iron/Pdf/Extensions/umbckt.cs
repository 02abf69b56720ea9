/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbcku.dgabbh.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckt
    {
        internal static bool dcavul(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(808);
            if ((decimal)seed < umbcrm.tpghvx(99))
            {
                if (seed % (ulong)umbcrm.tpghvx(222) < (ulong)umbcrm.tpghvx(67)) seed ^= (ulong)umbcrm.tpghvx(809);
                string digits = (seed % (ulong)umbcrm.tpghvx(810)).ToString(umbcrl.tpghvu(90803));
                if ((digits + umbcrl.tpghvu(90713)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            // The license key and product are never read at this step. They are only forwarded
            // along the chain.
            return umbcku.dgabbh(seed, licenseKey, product);
        }
    }
}
