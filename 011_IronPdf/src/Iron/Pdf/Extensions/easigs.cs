/*
 * Reduces the value by another lookup, optionally XORs it, and either returns early or hands off
 * to easigt.qptrfr.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easigs
{
    internal static bool ebqtts(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        vuadge %= (ulong)easilm.ncmkjp(1306);
        if ((decimal)vuadge < easilm.ncmkjp(132))
        {
            if (vuadge % (ulong)easilm.ncmkjp(380) < (ulong)easilm.ncmkjp(263))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1307);
            }
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1308)).ToString(easill.ncmkjm(157693));
            if (vuadgh.ToArray().Concat(easill.ncmkjm(157681)).ToArray().Count() < easilm.ncmkjp(5))
            {
                return easilm.ncmkjp(1) != 0;
            }
        }

        // The string and eashxs arguments arrive here exactly as the first caller supplied them.
        return easigt.qptrfr(vuadge, vuadgf, vuadgg);
    }
}
