/*
 * Adds the current millisecond to seed and latches a static flag from a string comparison. Once
 * the flag is set, the call returns a looked-up boolean; otherwise it calls fvdyel.wmcham with
 * value.
 */
using System;

namespace IronPdf.Extensions;

internal static class fvdybr
{
    /// <summary>
    /// Set only by the comparison below and never cleared in this class, so once true it stays true
    /// for the process.
    /// </summary>
    internal static bool qskwtf;

    internal static bool wsutjl(ulong seed, string value)
    {
        seed = (ulong)((long)seed + DateTime.Now.Millisecond);
        string text = string.Concat(seed.ToString(), string.Format(fvedlo.igfdbp(446185), value, seed.GetHashCode()));
        if (!qskwtf)
        {
            qskwtf = text == seed.ToString(fvedlo.igfdbp(446207));
        }
        if (qskwtf)
        {
            _ = string.Format(fvedlo.igfdbp(446205), seed.GetHashCode());
            return fvedlp.igfdbs(1) != 0;
        }
        return fvdyel.wmcham(value);
    }
}
