/*
 * Second step of the license chain, same shape as LicenseCheckStep01 with its own looked-up
 * constants; the seed it hands to LicenseCheckStep03 has already been reduced and maybe XORed
 * here.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep02
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(952);
        if (seed < (ulong)fsoxnm.jgnkqr(953))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(228) < (ulong)fsoxnm.jgnkqr(7))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(954);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(868)).ToString(fsoxnl.jgnkqo(152423)).GetHashCode();
            // On the early exit the out message is built from a looked-up format holding the
            // current seed.
            if ((hash.ToString() + fsoxnl.jgnkqo(152419)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152437), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep03.Check(seed, licenseKey, product, out message);
    }
}
