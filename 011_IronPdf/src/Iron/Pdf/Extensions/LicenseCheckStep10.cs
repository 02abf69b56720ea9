/*
 * Tenth step: the same reduce, optionally mix, test and forward sequence, ending in a call to
 * LicenseCheckStep11.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep10
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(983);
        // The bound is compared after reduction, so it only excludes seeds if it is smaller than
        // the modulus just applied.
        if (seed < (ulong)fsoxnm.jgnkqr(984))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(985) < (ulong)fsoxnm.jgnkqr(7))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(986);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(987)).ToString(fsoxnl.jgnkqo(152661)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152620)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152611), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep11.Check(seed, licenseKey, product, out message);
    }
}
