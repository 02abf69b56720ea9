/*
 * Sixth link of the seed chain. It applies its own modulus and conditional XOR, then either
 * returns with a message built from the seed or forwards the seed to LicenseStep7.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep6
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(440);
        if (seed < (ulong)umbcrm.tpghvx(441))
        {
            if (seed % (ulong)umbcrm.tpghvx(181) < (ulong)umbcrm.tpghvx(2))
            {
                seed ^= (ulong)umbcrm.tpghvx(442);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(443)).ToString(umbcrl.tpghvu(98275)).GetHashCode();
            // When the length of the hash code text plus a suffix is not below the table count,
            // key, product and seed go to LicenseStep7.
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(98280)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(98291), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        return LicenseStep7.Run(seed, key, product, out message);
    }
}
