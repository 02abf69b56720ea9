/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbclc.txhpjy.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbclb
    {
        internal static bool ykqspo(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(832);
            if ((decimal)seed < umbcrm.tpghvx(50))
            {
                if (seed % (ulong)umbcrm.tpghvx(74) < (ulong)umbcrm.tpghvx(182)) seed ^= (ulong)umbcrm.tpghvx(833);
                string digits = (seed % (ulong)umbcrm.tpghvx(834)).ToString(umbcrl.tpghvu(90389));
                if ((digits + umbcrl.tpghvu(90407)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            // The result of umbclc.txhpjy is returned unchanged whenever the early exit is not
            // taken.
            return umbclc.txhpjy(seed, licenseKey, product);
        }
    }
}
