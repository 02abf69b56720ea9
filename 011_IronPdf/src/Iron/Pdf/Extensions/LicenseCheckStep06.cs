/*
 * Sixth step, same pattern as its neighbours: reduce the seed, maybe XOR it, possibly stop early
 * with a message, else call LicenseCheckStep07.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep06
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(965);
        if (seed < (ulong)fsoxnm.jgnkqr(966))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(967) < (ulong)fsoxnm.jgnkqr(21))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(968);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(969)).ToString(fsoxnl.jgnkqo(152571)).GetHashCode();
            // The length test counts characters of the hash digits plus a looked-up suffix; a
            // negative hash adds one for its minus sign.
            if ((hash.ToString() + fsoxnl.jgnkqo(152567)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152521), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep07.Check(seed, licenseKey, product, out message);
    }
}
