/*
 * Eighth step: narrows the seed with a looked-up modulus and bound, may XOR it with a looked-up
 * mask, and otherwise passes everything to LicenseCheckStep09.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep08
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(975);
        if (seed < (ulong)fsoxnm.jgnkqr(976))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(750) < (ulong)fsoxnm.jgnkqr(13))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(977);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(978)).ToString(fsoxnl.jgnkqo(152504)).GetHashCode();
            // When this early exit is taken, the boolean result comes from comparing a looked-up
            // value with zero.
            if ((hash.ToString() + fsoxnl.jgnkqo(152500)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152476), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep09.Check(seed, licenseKey, product, out message);
    }
}
