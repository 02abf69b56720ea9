/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckm.lxdpsu.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckl
    {
        internal static bool xouelo(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(784);
            if ((decimal)seed < umbcrm.tpghvx(138))
            {
                if (seed % (ulong)umbcrm.tpghvx(101) < (ulong)umbcrm.tpghvx(182)) seed ^= (ulong)umbcrm.tpghvx(785);
                string digits = (seed % (ulong)umbcrm.tpghvx(786)).ToString(umbcrl.tpghvu(91421));
                // The string is built only so its character count can be compared. When the count
                // is large enough, control goes on to the next step.
                if ((digits + umbcrl.tpghvu(91425)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckm.lxdpsu(seed, licenseKey, product);
        }
    }
}
