/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckq.yflnnp.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckp
    {
        internal static bool ifqbjz(ulong seed, string licenseKey, umbcgp product)
        {
            // Each step divides by its own modulus, so the seed shrinks or changes as it moves
            // down the chain.
            seed %= (ulong)umbcrm.tpghvx(796);
            if ((decimal)seed < umbcrm.tpghvx(99))
            {
                if (seed % (ulong)umbcrm.tpghvx(43) < (ulong)umbcrm.tpghvx(123)) seed ^= (ulong)umbcrm.tpghvx(797);
                string digits = (seed % (ulong)umbcrm.tpghvx(798)).ToString(umbcrl.tpghvu(91256));
                if ((digits + umbcrl.tpghvu(91174)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckq.yflnnp(seed, licenseKey, product);
        }
    }
}
