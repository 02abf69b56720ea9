/*
 * Perturbs the value with the current millisecond and compares two formatted strings. A match
 * latches a static flag, and once the flag is set the method returns early; otherwise it passes
 * the string and eashxs to easigw.hknlhi.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class easigv
{
    /// <summary>
    /// Only this method assigns the flag, and only while it is false, so once set it stays true for
    /// the process.
    /// </summary>
    internal static bool ttygdp;

    internal static bool lncgud(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        // This adds 0 to 999, so the same input can produce different strings on different calls.
        vuadge += (ulong)DateTime.Now.Millisecond;
        string text =
            vuadge + string.Format(easill.ncmkjm(157573), vuadgf, vuadge.GetHashCode());
        if (!ttygdp)
        {
            // A single matching call is enough to make every later call take the early branch.
            ttygdp = text == vuadge.ToString(easill.ncmkjm(157545));
        }

        if (ttygdp)
        {
            string text2 = string.Format(easill.ncmkjm(157536), vuadge.GetHashCode());
            text2.Substring(easilm.ncmkjp(1), text2.Length - easilm.ncmkjp(0));
            return easilm.ncmkjp(0) != 0;
        }

        // The numeric value is not forwarded; only vuadgf and vuadgg reach easigw.hknlhi.
        return easigw.hknlhi(vuadgf, vuadgg);
    }
}
