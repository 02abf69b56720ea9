/*
 * Eighth link of the seed chain. The seed is reduced, XORed when its residue is small, and then
 * either ends the chain with a message that contains it or goes to LicenseStep9.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep8
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(447);
        if (seed < (ulong)umbcrm.tpghvx(448))
        {
            if (seed % (ulong)umbcrm.tpghvx(271) < (ulong)umbcrm.tpghvx(10))
            {
                seed ^= (ulong)umbcrm.tpghvx(449);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(450)).ToString(umbcrl.tpghvu(98123)).GetHashCode();
            // The seed passed on here is this step's reduced and possibly XORed value, not the
            // value received.
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(98145)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(98152), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        return LicenseStep9.Run(seed, key, product, out message);
    }
}
