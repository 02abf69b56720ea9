/*
 * Last link of the key check: it either answers from a process-wide flag or passes the key and
 * product to fsoxig.kvlwsx.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class KeyCheckStage3
{
    /// <summary>
    /// Static, so once set true it stays true for every later call in the process.
    /// </summary>
    internal static bool hasMatched;
    internal static bool Check(ulong seed, string licenseKey, fsowzc product)
    {
        seed += (ulong)DateTime.Now.Millisecond;
        string digits = seed.ToString() + string.Format(fsoxnl.jgnkqo(152317), licenseKey, seed.GetHashCode());
        if (!hasMatched)
        { hasMatched = digits == seed.ToString(fsoxnl.jgnkqo(152260)); }
        if (hasMatched)
        {
            string text = string.Format(fsoxnl.jgnkqo(152273), seed.GetHashCode());
            text.Substring(fsoxnm.jgnkqr(0), text.Length - fsoxnm.jgnkqr(1));
            return fsoxnm.jgnkqr(1) != 0;
        }
        return fsoxig.kvlwsx(licenseKey, product);
    }
}
