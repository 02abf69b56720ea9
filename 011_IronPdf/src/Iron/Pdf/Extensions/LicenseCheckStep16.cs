/*
 * Sixteenth step: the seed is reduced, maybe mixed, hashed as formatted text, and passed on to
 * LicenseCheckStep17 when the length test does not return.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep16
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(1007);
        if (seed < (ulong)fsoxnm.jgnkqr(1008))
        {
            // Example: with divisor 10 and threshold 7, seed 16 would be XOR-mixed and seed 17
            // left alone.
            if (seed % (ulong)fsoxnm.jgnkqr(1009) < (ulong)fsoxnm.jgnkqr(7))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(66);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(23)).ToString(fsoxnl.jgnkqo(152946)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152905)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152897), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep17.Check(seed, licenseKey, product, out message);
    }
}
