/*
 * Seventeenth step, same shape as the rest; the out message is only written here on the early
 * exit, otherwise by a later step.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep17
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(1010);
        // The seed is a ulong, so no negative values reach this comparison.
        if (seed < (ulong)fsoxnm.jgnkqr(1011))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(1012) < (ulong)fsoxnm.jgnkqr(5))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(1013);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(1014)).ToString(fsoxnl.jgnkqo(152871)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152894)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152885), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep18.Check(seed, licenseKey, product, out message);
    }
}
