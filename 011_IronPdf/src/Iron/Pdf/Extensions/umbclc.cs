/*
 * One step in a chain of checks on a seed, license key and product. It reduces the seed and may
 * return early. Otherwise it passes the reduced seed to umbcld.mclvrl.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbclc
    {
        internal static bool txhpjy(ulong seed, string licenseKey, umbcgp product)
        {
            seed %= (ulong)umbcrm.tpghvx(835);
            if ((decimal)seed < umbcrm.tpghvx(50))
            {
                // The seed is mixed only in part of its range, as chosen by this remainder test.
                if (seed % (ulong)umbcrm.tpghvx(383) < (ulong)umbcrm.tpghvx(175)) seed ^= (ulong)umbcrm.tpghvx(836);
                string digits = (seed % (ulong)umbcrm.tpghvx(837)).ToString(umbcrl.tpghvu(90426));
                if ((digits + umbcrl.tpghvu(90428)).ToArray().Count() < umbcrm.tpghvx(4))return umbcrm.tpghvx(1)!=0;
            }
            return umbcld.mclvrl(seed, licenseKey, product);
        }
    }
}
