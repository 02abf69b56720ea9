/*
 * Third step: reduces the seed by one looked-up modulus, tests it against a looked-up bound, and
 * forwards it to LicenseCheckStep04 when no early exit applies.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep03
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(113);
        if (seed < (ulong)fsoxnm.jgnkqr(955))
        {
            // Only seeds whose remainder falls below the second bound get XOR-mixed; others reach
            // the hash unchanged.
            if (seed % (ulong)fsoxnm.jgnkqr(32) < (ulong)fsoxnm.jgnkqr(30))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(956);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(957)).ToString(fsoxnl.jgnkqo(152387)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(152410)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(152402), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return LicenseCheckStep04.Check(seed, licenseKey, product, out message);
    }
}
