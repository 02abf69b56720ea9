/*
 * First link of a three-stage key check: it reduces and may scramble the seed, can end the call
 * early with a looked-up boolean, and otherwise passes the altered seed to KeyCheckStage2.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class KeyCheckStage1
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product)
    {
        seed %= (ulong)fsoxnm.jgnkqr(942);
        if (seed < (decimal)fsoxnm.jgnkqr(120))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(97) < (ulong)fsoxnm.jgnkqr(204))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(943);
            }
            string digits = (seed % (ulong)fsoxnm.jgnkqr(944)).ToString(fsoxnl.jgnkqo(152149));
            if ((digits + fsoxnl.jgnkqo(152096)).ToArray().Count() < fsoxnm.jgnkqr(4)) { return fsoxnm.jgnkqr(0) != 0; }
        }
        return KeyCheckStage2.Check(seed, licenseKey, product);
    }
}
