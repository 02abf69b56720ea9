/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbclb.ykqspo.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcla
    {
        internal static bool ujubxx(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(829);
            // The threshold here is compared after this step's own modulo, not the modulo of
            // earlier steps.
            if ((decimal)seed < umbcrm.tpghvx(26))
            {
                if (seed % (ulong)umbcrm.tpghvx(51) < (ulong)umbcrm.tpghvx(154)) seed ^= (ulong)umbcrm.tpghvx(830);
                string digits = (seed % (ulong)umbcrm.tpghvx(831)).ToString(umbcrl.tpghvu(90485));
                if ((digits + umbcrl.tpghvu(90495)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbclb.ykqspo(seed, licenseKey, product);
        }
    }
}
