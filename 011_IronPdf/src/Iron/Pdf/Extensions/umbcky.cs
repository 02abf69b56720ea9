/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckz.eotlnp.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcky
    {
        internal static bool mghucz(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(823);
            if ((decimal)seed < umbcrm.tpghvx(105))
            {
                // When the remainder is under this bound, the seed is XORed before the remainder
                // below is taken.
                if (seed % (ulong)umbcrm.tpghvx(131) < (ulong)umbcrm.tpghvx(288)) seed ^= (ulong)umbcrm.tpghvx(824);
                string digits = (seed % (ulong)umbcrm.tpghvx(825)).ToString(umbcrl.tpghvu(90531));
                if ((digits + umbcrl.tpghvu(90446)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckz.eotlnp(seed, licenseKey, product);
        }
    }
}
