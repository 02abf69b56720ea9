/*
 * Second link of the seed chain. It reduces the seed again by a modulus, may XOR it, and then
 * either returns early with a formatted message or forwards the seed to LicenseStep3.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep2
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(423);
        if (seed < (ulong)umbcrm.tpghvx(424))
        {
            if (seed % (ulong)umbcrm.tpghvx(425) < (ulong)umbcrm.tpghvx(66))
            {
                seed ^= (ulong)umbcrm.tpghvx(426);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(427)).ToString(umbcrl.tpghvu(90264)).GetHashCode();
            // The early return depends on the character count of the hash code text plus a suffix;
            // when that count is not below the table count, the call falls through to the next
            // step.
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(90285)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(90292), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        return LicenseStep3.Run(seed, key, product, out message);
    }
}
