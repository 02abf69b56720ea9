/*
 * Seventh link of the seed chain. It reuses the upper bound of LicenseStep3 with its own modulus
 * and XOR value, and it either returns early with a formatted message or forwards the seed to
 * LicenseStep8.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep7
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(444);
        if (seed < (ulong)umbcrm.tpghvx(429))
        {
            if (seed % (ulong)umbcrm.tpghvx(445) < (ulong)umbcrm.tpghvx(32))
            {
                seed ^= (ulong)umbcrm.tpghvx(180);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(446)).ToString(umbcrl.tpghvu(98198)).GetHashCode();
            // The early return fires only on a short hash code text; every other seed continues to
            // LicenseStep8.
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(98221)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(98228), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        return LicenseStep8.Run(seed, key, product, out message);
    }
}
