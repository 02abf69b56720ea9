/*
 * Fifth link of the seed chain. The seed is reduced modulo a table value, possibly XORed, and then
 * either ends the chain with a formatted message or goes to LicenseStep6.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep5
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(435);
        if (seed < (ulong)umbcrm.tpghvx(436))
        {
            if (seed % (ulong)umbcrm.tpghvx(437) < (ulong)umbcrm.tpghvx(19))
            {
                seed ^= (ulong)umbcrm.tpghvx(438);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(439)).ToString(umbcrl.tpghvu(90156)).GetHashCode();
            // Only the early-return branch sets message here; otherwise message comes from the
            // next step through the out parameter.
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(90165)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(90172), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        return LicenseStep6.Run(seed, key, product, out message);
    }
}
