/*
 * Repeats the reduce, XOR and length check and forwards the resulting value to easigs.ebqtts
 * unless it returns early.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easigr
{
    internal static bool punyco(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        vuadge %= (ulong)easilm.ncmkjp(1303);
        // Only remainders below this lookup enter the block that can return early.
        if ((decimal)vuadge < easilm.ncmkjp(111))
        {
            if (vuadge % (ulong)easilm.ncmkjp(98) < (ulong)easilm.ncmkjp(114))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1304);
            }
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1305)).ToString(easill.ncmkjm(155667));
            if (vuadgh.ToArray().Concat(easill.ncmkjm(155671)).ToArray().Count() < easilm.ncmkjp(5))
            {
                return easilm.ncmkjp(1) != 0;
            }
        }

        return easigs.ebqtts(vuadge, vuadgf, vuadgg);
    }
}
