/*
 * Eleventh step of the chain; its seed reduction and optional XOR feed LicenseCheckStep12, and its
 * early exit, if taken, ends the whole check with a message.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep11
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(988);
        if (seed < (ulong)fsoxnm.jgnkqr(989))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(324) < (ulong)fsoxnm.jgnkqr(51))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(990);
            }
            // Only the decimal text length of the hash matters below; the hash value itself is not
            // kept.
            int hash = (seed % (ulong)fsoxnm.jgnkqr(991)).ToString(fsoxnl.jgnkqo(152588)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152584)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152602), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep12.Check(seed, licenseKey, product, out message);
    }
}
