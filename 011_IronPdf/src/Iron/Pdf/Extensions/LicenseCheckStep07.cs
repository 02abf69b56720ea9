/*
 * Seventh step of the license chain; its reduced and possibly mixed seed is what
 * LicenseCheckStep08 receives, so constants here shift every later step's input.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep07
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(970);
        if (seed < (ulong)fsoxnm.jgnkqr(971))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(972) < (ulong)fsoxnm.jgnkqr(5))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(973);
            }
            // The remainder is formatted with a looked-up format string before hashing, so the
            // format choice changes the hash.
            int hash = (seed % (ulong)fsoxnm.jgnkqr(974)).ToString(fsoxnl.jgnkqo(152536)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152532)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152494), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep08.Check(seed, licenseKey, product, out message);
    }
}
