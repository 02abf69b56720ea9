/*
 * One step of the second chain: it reduces the seed and may return early with a message built from
 * the seed. Otherwise it forwards the seed, key, product and message slot to umbclk.vnmuxm.
 */
using Iron.Pdf;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbclj
    {
        internal static bool qjnhps(ulong seed, string licenseKey, umbcgp product, out string message)
        {
            seed %= (ulong)umbcrm.tpghvx(851);
            if (seed < (ulong)umbcrm.tpghvx(852))
            {
                if (seed % (ulong)umbcrm.tpghvx(756) < (ulong)umbcrm.tpghvx(10)) seed ^= (ulong)umbcrm.tpghvx(853);
                // The value tested is the hash code of a formatted remainder. .NET does not
                // promise string hash codes are the same across runs, so this can vary between
                // processes.
                int hash = (seed % (ulong)umbcrm.tpghvx(352)).ToString(umbcrl.tpghvu(90158)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(90162)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                // The message is set only on this early path. On the other path, the next step is
                // responsible for assigning it.
                message = string.Format(umbcrl.tpghvu(98252), seed);
                var part = message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1)!=0;
            }
            }
            return umbclk.vnmuxm(seed, licenseKey, product, out message);
        }
    }
}
