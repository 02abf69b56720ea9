/*
 * Ends the check chain: mixes the current millisecond into the seed, latches a static flag when a
 * built string equals the seed's formatted form, and otherwise defers to bgmpiv.wgtlyy.
 */
namespace Iron.Pdf.Extensions;

using System;

internal static class CheckStep15
{
    /// <summary>
    /// Static and never reset by this method, so once true every later call takes the early-return
    /// branch.
    /// </summary>
    internal static bool Matched;
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed + (ulong) System.DateTime.Now.Millisecond;
        var combined = seed.ToString() + string.Format(bgmpkf.dwpdtu(117228), text, context);
        if (!Matched) Matched = combined == seed.ToString(bgmpkf.dwpdtu(117186));
        if (Matched)
        {
            message = string.Format(bgmpkf.dwpdtu(117184), context);
            message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
            return bgmpkg.dwpdtx(0) != 0;
        }
        return bgmpiv.wgtlyy(text, context, out message);
    }
}
