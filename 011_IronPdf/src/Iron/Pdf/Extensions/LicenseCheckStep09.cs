/*
 * Ninth step of the license chain, forwarding the transformed seed, key, product and out message
 * to LicenseCheckStep10 unless the hash length test stops it.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep09
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(979);
        if (seed < (ulong)fsoxnm.jgnkqr(980))
        {
            // XOR can raise the seed above the bound just tested; below only its remainder is
            // used, and the next step reduces it again.
            if (seed % (ulong)fsoxnm.jgnkqr(981) < (ulong)fsoxnm.jgnkqr(5))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(982);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(342)).ToString(fsoxnl.jgnkqo(152683)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152694)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152648), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep10.Check(seed, licenseKey, product, out message);
    }
}
