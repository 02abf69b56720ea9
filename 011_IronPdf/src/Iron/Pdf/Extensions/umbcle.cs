/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbclf.swobbi.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcle
    {
        internal static bool tkbcxb(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(841);
            // After the modulo, the seed lies between zero and the divisor minus one, and only the
            // low part enters this block.
            if ((decimal)seed < umbcrm.tpghvx(131))
            {
                if (seed % (ulong)umbcrm.tpghvx(356) < (ulong)umbcrm.tpghvx(151)) seed ^= (ulong)umbcrm.tpghvx(842);
                string digits = (seed % (ulong)umbcrm.tpghvx(843)).ToString(umbcrl.tpghvu(90345));
                if ((digits + umbcrl.tpghvu(90247)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbclf.swobbi(seed, licenseKey, product);
        }
    }
}
