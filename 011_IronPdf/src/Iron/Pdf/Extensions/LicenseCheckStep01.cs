/*
 * First step of the license chain started by LicenseKeyValidator: the seed is reduced by a
 * looked-up modulus, may be XOR-mixed, and unless the early exit fires goes on to
 * LicenseCheckStep02.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep01
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(949);
        if (seed < (ulong)fsoxnm.jgnkqr(950))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(856) < (ulong)fsoxnm.jgnkqr(30))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(951);
            }
            // On .NET Core string hash codes are randomized per process, so this value can differ
            // between runs.
            int hash = (seed % (ulong)fsoxnm.jgnkqr(372)).ToString(fsoxnl.jgnkqo(152245)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152201)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152192), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep02.Check(seed, licenseKey, product, out message);
    }
}
