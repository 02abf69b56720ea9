/*
 * One link of a seed chain. It reduces the seed modulo a table value, may XOR it, and then either
 * returns early with a message built from the seed or passes it to LicenseStep2.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep1
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(419);
        if (seed < (ulong)umbcrm.tpghvx(420))
        {
            if (seed % (ulong)umbcrm.tpghvx(421) < (ulong)umbcrm.tpghvx(8))
            {
                seed ^= (ulong)umbcrm.tpghvx(422);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(111)).ToString(umbcrl.tpghvu(90324)).GetHashCode();
            // The early return happens only when the hash code text plus a suffix has fewer
            // characters than a table count; otherwise key, product and message go on to the next
            // step unchanged.
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(90351)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(90358), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        return LicenseStep2.Run(seed, key, product, out message);
    }
}
