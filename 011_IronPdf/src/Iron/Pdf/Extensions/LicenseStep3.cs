/*
 * Third link of the seed chain. The seed is reduced and may be XORed when its residue falls below
 * a small bound. The method then either ends with a message that contains the seed or forwards the
 * seed to LicenseStep4.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep3
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(428);
        if (seed < (ulong)umbcrm.tpghvx(429))
        {
            if (seed % (ulong)umbcrm.tpghvx(107) < (ulong)umbcrm.tpghvx(2))
            {
                seed ^= (ulong)umbcrm.tpghvx(430);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(97)).ToString(umbcrl.tpghvu(90187)).GetHashCode();
            // The length test decides between the early return and the next step; the seed sent to
            // LicenseStep4 already carries this step's modulus and any XOR.
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(90204)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(90215), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        return LicenseStep4.Run(seed, key, product, out message);
    }
}
