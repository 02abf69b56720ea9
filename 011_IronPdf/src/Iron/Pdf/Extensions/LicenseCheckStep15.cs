/*
 * Fifteenth step of the chain; its result is either an early boolean with a seed-bearing message
 * or whatever LicenseCheckStep16 returns.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep15
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(1004);
        if (seed < (ulong)fsoxnm.jgnkqr(109))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(1005) < (ulong)fsoxnm.jgnkqr(7))
            {
                // This mask lookup uses the same index as LicenseCheckStep12's mask, so both steps
                // XOR with the same value.
                seed ^= (ulong)fsoxnm.jgnkqr(994);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(1006)).ToString(fsoxnl.jgnkqo(152726)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152941)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152931), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep16.Check(seed, licenseKey, product, out message);
    }
}
