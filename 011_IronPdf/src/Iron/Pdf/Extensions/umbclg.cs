/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbclh.qgslso.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbclg
    {
        internal static bool dunsnp(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(847);
            if ((decimal)seed < umbcrm.tpghvx(17))
            {
                if (seed % (ulong)umbcrm.tpghvx(192) < (ulong)umbcrm.tpghvx(155)) seed ^= (ulong)umbcrm.tpghvx(848);
                string digits = (seed % (ulong)umbcrm.tpghvx(849)).ToString(umbcrl.tpghvu(90181));
                if ((digits + umbcrl.tpghvu(90185)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            // This is the last seed-reducing step of this chain. The next method drops the seed
            // before its final call.
            return umbclh.qgslso(seed, licenseKey, product);
        }
    }
}
