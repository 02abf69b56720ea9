/*
 * Twelfth step: reduces the seed, may XOR it, runs the hash length test, and otherwise calls
 * LicenseCheckStep13 with the updated seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep12
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(992);
        if (seed < (ulong)fsoxnm.jgnkqr(993))
        {
            // Example: with a divisor of 10 and a threshold of 3, seeds 20 to 22 would be mixed
            // and 23 would not.
            if (seed % (ulong)fsoxnm.jgnkqr(332) < (ulong)fsoxnm.jgnkqr(34))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(994);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(995)).ToString(fsoxnl.jgnkqo(152807)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152830)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152822), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep13.Check(seed, licenseKey, product, out message);
    }
}
