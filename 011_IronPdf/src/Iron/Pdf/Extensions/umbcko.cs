/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckp.ifqbjz.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcko
    {
        internal static bool adxjwc(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(793);
            if ((decimal)seed < umbcrm.tpghvx(96))
            {
                // A seed that was changed here is what gets formatted and passed on, so later
                // steps see the XORed value.
                if (seed % (ulong)umbcrm.tpghvx(140) < (ulong)umbcrm.tpghvx(265)) seed ^= (ulong)umbcrm.tpghvx(794);
                string digits = (seed % (ulong)umbcrm.tpghvx(795)).ToString(umbcrl.tpghvu(91322));
                if ((digits + umbcrl.tpghvu(91232)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckp.ifqbjz(seed, licenseKey, product);
        }
    }
}
