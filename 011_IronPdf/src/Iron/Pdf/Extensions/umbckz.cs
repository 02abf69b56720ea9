/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbcla.ujubxx.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckz
    {
        internal static bool eotlnp(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(826);
            if ((decimal)seed < umbcrm.tpghvx(60))
            {
                if (seed % (ulong)umbcrm.tpghvx(194) < (ulong)umbcrm.tpghvx(71)) seed ^= (ulong)umbcrm.tpghvx(827);
                string digits = (seed % (ulong)umbcrm.tpghvx(828)).ToString(umbcrl.tpghvu(90461));
                // This early return skips every later step, including the license lookup at the
                // end of the chain.
                if ((digits + umbcrl.tpghvu(90470)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbcla.ujubxx(seed, licenseKey, product);
        }
    }
}
