/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbckn.fxaoxc.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbckm
    {
        internal static bool lxdpsu(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(787);
            if ((decimal)seed < umbcrm.tpghvx(79))
            {
                // The XOR runs only when the remainder falls under its bound. The changed seed,
                // not the original, reaches the next step.
                if (seed % (ulong)umbcrm.tpghvx(97) < (ulong)umbcrm.tpghvx(27)) seed ^= (ulong)umbcrm.tpghvx(788);
                string digits = (seed % (ulong)umbcrm.tpghvx(789)).ToString(umbcrl.tpghvu(91448));
                if ((digits + umbcrl.tpghvu(91452)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbckn.fxaoxc(seed, licenseKey, product);
        }
    }
}
