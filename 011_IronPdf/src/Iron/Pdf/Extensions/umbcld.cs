/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbcle.tkbcxb.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcld
    {
        internal static bool mclvrl(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(838);
            if ((decimal)seed < umbcrm.tpghvx(35))
            {
                if (seed % (ulong)umbcrm.tpghvx(172) < (ulong)umbcrm.tpghvx(112)) seed ^= (ulong)umbcrm.tpghvx(839);
                string digits = (seed % (ulong)umbcrm.tpghvx(840)).ToString(umbcrl.tpghvu(90326));
                // This length test is the only way this step can return without calling the next
                // one.
                if ((digits + umbcrl.tpghvu(90330)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbcle.tkbcxb(seed, licenseKey, product);
        }
    }
}
