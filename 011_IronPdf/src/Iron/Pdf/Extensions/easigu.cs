/*
 * Performs the last reduce-and-test step of this shape, forwarding the value to easigv.lncgud when
 * there is no early return.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easigu
{
    internal static bool qnintc(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        vuadge %= (ulong)easilm.ncmkjp(1312);
        if ((decimal)vuadge < easilm.ncmkjp(95))
        {
            if (vuadge % (ulong)easilm.ncmkjp(241) < (ulong)easilm.ncmkjp(258))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1313);
            }
            // Only the character count of this string is used.
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1314)).ToString(easill.ncmkjm(157627));
            if (vuadgh.ToArray().Concat(easill.ncmkjm(157631)).ToArray().Count() < easilm.ncmkjp(5))
            {
                return easilm.ncmkjp(1) != 0;
            }
        }

        return easigv.lncgud(vuadge, vuadgf, vuadgg);
    }
}
