/*
 * Fifth step: one more modulus reduction and optional XOR on the seed, then either an early return
 * with a message or a hand-off to LicenseCheckStep06.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep05
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        // Example: a modulus of 100 would turn seed 1234 into 34 before the bound check.
        seed %= (ulong)fsoxnm.jgnkqr(962);
        if (seed < (ulong)fsoxnm.jgnkqr(963))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(379) < (ulong)fsoxnm.jgnkqr(5))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(964);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(325)).ToString(fsoxnl.jgnkqo(152350)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152346)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152339), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep06.Check(seed, licenseKey, product, out message);
    }
}
