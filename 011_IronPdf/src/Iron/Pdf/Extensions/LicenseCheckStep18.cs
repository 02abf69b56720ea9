/*
 * Eighteenth step: one more reduce, mix and test pass on the seed before it goes to
 * LicenseCheckStep19.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep18
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(1015);
        if (seed < (ulong)fsoxnm.jgnkqr(1016))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(1017) < (ulong)fsoxnm.jgnkqr(50))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(1018);
            }
            // Formatting, hashing and measuring happen in that order; changing the modulus or the
            // format would change the length tested.
            int hash = (seed % (ulong)fsoxnm.jgnkqr(273)).ToString(fsoxnl.jgnkqo(152861)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152857)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152850), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep19.Check(seed, licenseKey, product, out message);
    }
}
