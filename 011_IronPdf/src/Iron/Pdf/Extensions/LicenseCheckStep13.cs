/*
 * Thirteenth step of the license chain, same pattern, handing its reduced and possibly XORed seed
 * to LicenseCheckStep14.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep13
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(996);
        if (seed < (ulong)fsoxnm.jgnkqr(997))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(998) < (ulong)fsoxnm.jgnkqr(30))
            {
                // The mixed seed is what the hash below and every later step see, not the value
                // checked above.
                seed ^= (ulong)fsoxnm.jgnkqr(289);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(266)).ToString(fsoxnl.jgnkqo(152773)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152796)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152787), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep14.Check(seed, licenseKey, product, out message);
    }
}
