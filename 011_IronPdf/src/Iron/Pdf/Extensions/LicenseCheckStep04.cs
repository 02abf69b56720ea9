/*
 * Fourth step of the chain; the seed and out message pass through it to LicenseCheckStep05 unless
 * the formatted-hash length test returns early.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep04
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(958);
        // Seeds at or above this bound skip mixing and the early exit entirely and are forwarded
        // as reduced.
        if (seed < (ulong)fsoxnm.jgnkqr(959))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(527) < (ulong)fsoxnm.jgnkqr(21))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(960);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(961)).ToString(fsoxnl.jgnkqo(152353)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152381)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152335), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep05.Check(seed, licenseKey, product, out message);
    }
}
