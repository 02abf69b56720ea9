/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbcky.mghucz.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckx
    {
        internal static bool bcelmv(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(820);
            if ((decimal)seed < umbcrm.tpghvx(89))
            {
                if (seed % (ulong)umbcrm.tpghvx(197) < (ulong)umbcrm.tpghvx(250)) seed ^= (ulong)umbcrm.tpghvx(821);
                string digits = (seed % (ulong)umbcrm.tpghvx(822)).ToString(umbcrl.tpghvu(90609));
                if ((digits + umbcrl.tpghvu(90508)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            // Only the reduced seed is passed on, so the caller's original seed is not seen past
            // this step.
            return umbcky.mghucz(seed, licenseKey, product);
        }
    }
}
