/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckl.xouelo.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckk
    {
        internal static bool ebhbdc(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(781);
            // After the modulo, the seed is below that divisor, so this test decides whether the
            // mixing and early-return check run at all.
            if ((decimal)seed < umbcrm.tpghvx(98))
            {
                if (seed % (ulong)umbcrm.tpghvx(376) < (ulong)umbcrm.tpghvx(103)) seed ^= (ulong)umbcrm.tpghvx(782);
                string digits = (seed % (ulong)umbcrm.tpghvx(783)).ToString(umbcrl.tpghvu(91488));
                if ((digits + umbcrl.tpghvu(91406)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckl.xouelo(seed, licenseKey, product);
        }
    }
}
