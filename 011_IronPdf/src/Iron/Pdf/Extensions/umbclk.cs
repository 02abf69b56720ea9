/*
 * One step of the second chain: it reduces the seed and may return early with a message built from
 * the seed. Otherwise it forwards the seed, key, product and message slot to umbcll.rnmdam.
 */
using Iron.Pdf;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbclk
    {
        internal static bool vnmuxm(ulong seed, string licenseKey, umbcgp product, out string message)
        {
            seed %= (ulong)umbcrm.tpghvx(854);
            if (seed < (ulong)umbcrm.tpghvx(855))
            {
                // The XOR applies only when the remainder falls under its bound, and the changed
                // seed is what the message and the next step see.
                if (seed % (ulong)umbcrm.tpghvx(250) < (ulong)umbcrm.tpghvx(2)) seed ^= (ulong)umbcrm.tpghvx(856);
                int hash = (seed % (ulong)umbcrm.tpghvx(770)).ToString(umbcrl.tpghvu(98269)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(98273)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                // The seed put into the message is the reduced and possibly XORed value, not the
                // seed this method received.
                message = string.Format(umbcrl.tpghvu(98176), seed);
                var part = message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1)!=0;
            }
            }
            return umbcll.rnmdam(seed, licenseKey, product, out message);
        }
    }
}
