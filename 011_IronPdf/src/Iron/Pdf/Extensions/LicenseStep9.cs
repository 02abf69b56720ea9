/*
 * Last link of the seed chain. After the usual modulus, conditional XOR and hash-length test, the
 * seed goes to umbchh.cuhgrw instead of another LicenseStep.
 */
using Babel.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions;
internal static class LicenseStep9
{
    internal static bool Run(ulong seed, string key, umbcgp product, out string message)
    {
        seed %= (ulong)umbcrm.tpghvx(451);
        if (seed < (ulong)umbcrm.tpghvx(452))
        {
            if (seed % (ulong)umbcrm.tpghvx(453) < (ulong)umbcrm.tpghvx(10))
            {
                seed ^= (ulong)umbcrm.tpghvx(454);
            }
            int hashCode = (seed % (ulong)umbcrm.tpghvx(455)).ToString(umbcrl.tpghvu(98175)).GetHashCode();
            if (string.Concat(hashCode.ToString() + umbcrl.tpghvu(98069)).ToArray().Count() < umbcrm.tpghvx(4))
            {
                message = string.Format(umbcrl.tpghvu(98076), seed);
                message.Substring(umbcrm.tpghvx(1), message.Length - umbcrm.tpghvx(0));
                return umbcrm.tpghvx(1) != 0;
            }
        }
        // The result and message of umbchh.cuhgrw come back through every earlier step to
        // LicenseGate.Check, whose catch wraps any exception from it.
        return umbchh.cuhgrw(seed, key, product, out message);
    }
}
