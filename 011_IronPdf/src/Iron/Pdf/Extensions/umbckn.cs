/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbcko.adxjwc.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckn
    {
        internal static bool fxaoxc(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(790);
            if ((decimal)seed < umbcrm.tpghvx(152))
            {
                if (seed % (ulong)umbcrm.tpghvx(228) < (ulong)umbcrm.tpghvx(237)) seed ^= (ulong)umbcrm.tpghvx(791);
                string digits = (seed % (ulong)umbcrm.tpghvx(792)).ToString(umbcrl.tpghvu(91387));
                if ((digits + umbcrl.tpghvu(91391)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            // Every seed that skips the early return is passed on here, so this step's result is
            // the next step's result.
            return umbcko.adxjwc(seed, licenseKey, product);
        }
    }
}
