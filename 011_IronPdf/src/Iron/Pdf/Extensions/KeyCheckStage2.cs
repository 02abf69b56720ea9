/*
 * Middle link of the key check chain, shaped like KeyCheckStage1 but with its own looked-up moduli
 * and masks; the seed it forwards to KeyCheckStage3 is the reduced and possibly XORed value.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class KeyCheckStage2
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product)
    {
        seed %= (ulong)fsoxnm.jgnkqr(945);
        if (seed < (decimal)fsoxnm.jgnkqr(36))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(202) < (ulong)fsoxnm.jgnkqr(106))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(946);
            }
            string digits = (seed % (ulong)fsoxnm.jgnkqr(947)).ToString(fsoxnl.jgnkqo(152069));
            if ((digits + fsoxnl.jgnkqo(152082)).ToArray().Count() < fsoxnm.jgnkqr(4)) { return fsoxnm.jgnkqr(0) != 0; }
        }
        return KeyCheckStage3.Check(seed, licenseKey, product);
    }
}
