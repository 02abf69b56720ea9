/*
 * One step of the second chain: it reduces the seed and may return early with a message built from
 * the seed. Otherwise it forwards the seed, key, product and message slot to umbcln.ugmuco.
 */
using Iron.Pdf;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions 
{
    internal static class umbclm
    {
        internal static bool uhxuil(ulong seed, string licenseKey, umbcgp product, out string message)
        {
            seed %= (ulong)umbcrm.tpghvx(860);
            if (seed < (ulong)umbcrm.tpghvx(861))
            {
                // The inner modulus and bound here are read from umbcrm like every other constant
                // in the chain, so changing them changes which seeds are mixed.
                if (seed % (ulong)umbcrm.tpghvx(862) < (ulong)umbcrm.tpghvx(8)) seed ^= (ulong)umbcrm.tpghvx(863);
                int hash = (seed % (ulong)umbcrm.tpghvx(864)).ToString(umbcrl.tpghvu(98117)).GetHashCode();
                if ((hash.ToString() + umbcrl.tpghvu(98121)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                // This is the last place in the shown chain where the message can be set from the
                // seed before control moves to umbcln.
                message = string.Format(umbcrl.tpghvu(98128), seed);
                var part = message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1)!=0;
            }
            }
            // When the early exit is not taken, both the result and the out message come from
            // umbcln.ugmuco.
            return umbcln.ugmuco(seed, licenseKey, product, out message);
        }
    }
}
