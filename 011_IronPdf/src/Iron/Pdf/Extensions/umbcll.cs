/*
 * One step of the second chain: it reduces the seed and may return early with a message built from
 * the seed. Otherwise it forwards the seed, key, product and message slot to umbclm.uhxuil.
 */
using Iron.Pdf;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbcll
    {
        internal static bool rnmdam(ulong seed, string licenseKey, umbcgp product, out string message)
        {
            seed %= (ulong)umbcrm.tpghvx(84);
            // The comparison is on plain ulong values here, with no decimal cast, unlike the first
            // chain.
            if (seed < (ulong)umbcrm.tpghvx(857))
            {
                if (seed % (ulong)umbcrm.tpghvx(111) < (ulong)umbcrm.tpghvx(10)) seed ^= (ulong)umbcrm.tpghvx(858);
                int hash = (seed % (ulong)umbcrm.tpghvx(859)).ToString(umbcrl.tpghvu(98192)).GetHashCode();
                // The length counted is that of the hash's decimal text, including any minus sign,
                // plus the appended string.
                if ((hash.ToString() + umbcrl.tpghvu(98196)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(98204), seed);
                var part = message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1)!=0;
            }
            }
            // The out parameter passes straight through, so the caller gets whatever message the
            // later steps set.
            return umbclm.uhxuil(seed, licenseKey, product, out message);
        }
    }
}
