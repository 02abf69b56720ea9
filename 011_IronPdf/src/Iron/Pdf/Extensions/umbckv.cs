/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckw.aneuaw.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckv
    {
        internal static bool kqqviz(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(814);
            // The cast to decimal makes this comparison use decimal arithmetic rather than integer
            // arithmetic.
            if ((decimal)seed < umbcrm.tpghvx(53))
            {
                if (seed % (ulong)umbcrm.tpghvx(359) < (ulong)umbcrm.tpghvx(96)) seed ^= (ulong)umbcrm.tpghvx(815);
                string digits = (seed % (ulong)umbcrm.tpghvx(816)).ToString(umbcrl.tpghvu(90680));
                if ((digits + umbcrl.tpghvu(90685)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckw.aneuaw(seed, licenseKey, product);
        }
    }
}
