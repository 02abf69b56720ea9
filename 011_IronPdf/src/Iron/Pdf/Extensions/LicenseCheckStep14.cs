/*
 * Fourteenth step: reduces the seed, optionally XOR-mixes it, tests the formatted hash length, and
 * with no early exit continues with LicenseCheckStep15.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep14
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(999);
        if (seed < (ulong)fsoxnm.jgnkqr(1000))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(1001) < (ulong)fsoxnm.jgnkqr(4))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(1002);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(1003)).ToString(fsoxnl.jgnkqo(152762)).GetHashCode();
            // Any exception thrown along the chain propagates up to LicenseKeyValidator, which
            // wraps it in a LicensingException.
            if ((hash.ToString() + fsoxnl.jgnkqo(152758)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152712), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep15.Check(seed, licenseKey, product, out message);
    }
}
