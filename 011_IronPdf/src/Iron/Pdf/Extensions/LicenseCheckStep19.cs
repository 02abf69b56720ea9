/*
 * Final numbered step: after the usual reduce, mix and hash length test it hands the seed, key,
 * product and message to fsoxep.srgrwe, whose result becomes the chain's answer.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class LicenseCheckStep19
{
    internal static bool Check(ulong seed, string licenseKey, fsowzc product, out string message)
    {
        seed %= (ulong)fsoxnm.jgnkqr(1019);
        // Only seeds below this bound can end the chain early here.
        if (seed < (ulong)fsoxnm.jgnkqr(1020))
        {
            if (seed % (ulong)fsoxnm.jgnkqr(1021) < (ulong)fsoxnm.jgnkqr(13))
            {
                seed ^= (ulong)fsoxnm.jgnkqr(1022);
            }
            int hash = (seed % (ulong)fsoxnm.jgnkqr(1023)).ToString(fsoxnl.jgnkqo(153057)).GetHashCode();
            if ((hash.ToString() + fsoxnl.jgnkqo(153080)).ToArray().Count() < fsoxnm.jgnkqr(4)) { message = string.Format(fsoxnl.jgnkqo(153039), seed); message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1)); return fsoxnm.jgnkqr(0) != 0; }
        }
        return fsoxep.srgrwe(seed, licenseKey, product, out message);
    }
}
