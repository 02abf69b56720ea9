/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbcks.ysuajb.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckr
    {
        internal static bool lgvdis(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(802);
            // Seeds at or above this threshold skip the inner block entirely and go straight to
            // the next step.
            if ((decimal)seed < umbcrm.tpghvx(144))
            {
                if (seed % (ulong)umbcrm.tpghvx(203) < (ulong)umbcrm.tpghvx(253)) seed ^= (ulong)umbcrm.tpghvx(803);
                string digits = (seed % (ulong)umbcrm.tpghvx(804)).ToString(umbcrl.tpghvu(91066));
                if ((digits + umbcrl.tpghvu(90981)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbcks.ysuajb(seed, licenseKey, product);
        }
    }
}
