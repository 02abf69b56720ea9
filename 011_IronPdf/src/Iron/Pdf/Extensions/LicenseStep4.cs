/*
 * Fourth link of the seed chain. The seed goes through the same modulus, conditional XOR and
 * hash-length test; a failed test forwards it to LicenseStep5, and a passed test returns early
 * with a formatted message.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep4
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(431);
        if (seed < (ulong)umbcrm.tpghvx(432))
        {
            if (seed % (ulong)umbcrm.tpghvx(167) < (ulong)umbcrm.tpghvx(66))
            {
                seed ^= (ulong)umbcrm.tpghvx(433);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(434)).ToString(umbcrl.tpghvu(90122)).GetHashCode();
            // Each link changes the seed before handing it on, so the value that reaches later
            // steps depends on every earlier modulus and XOR.
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(90131)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(90137), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        return LicenseStep5.Run(seed, key, product, out message);
    }
}
