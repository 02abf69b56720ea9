/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckr.lgvdis.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckq
    {
        internal static bool yflnnp(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(799);
            if ((decimal)seed < umbcrm.tpghvx(79))
            {
                if (seed % (ulong)umbcrm.tpghvx(247) < (ulong)umbcrm.tpghvx(132)) seed ^= (ulong)umbcrm.tpghvx(800);
                string digits = (seed % (ulong)umbcrm.tpghvx(801)).ToString(umbcrl.tpghvu(91101));
                // The early result comes from comparing umbcrm.tpghvx(1) with zero, not from the
                // license key.
                if ((digits + umbcrl.tpghvu(91019)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckr.lgvdis(seed, licenseKey, product);
        }
    }
}
