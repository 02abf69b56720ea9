/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckx.bcelmv.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckw
    {
        internal static bool aneuaw(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(817);
            if ((decimal)seed < umbcrm.tpghvx(108))
            {
                if (seed % (ulong)umbcrm.tpghvx(224) < (ulong)umbcrm.tpghvx(95)) seed ^= (ulong)umbcrm.tpghvx(818);
                string digits = (seed % (ulong)umbcrm.tpghvx(819)).ToString(umbcrl.tpghvu(90579));
                // The appended string counts toward the length, so it raises the chance of passing
                // this threshold.
                if ((digits + umbcrl.tpghvu(90583)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckx.bcelmv(seed, licenseKey, product);
        }
    }
}
