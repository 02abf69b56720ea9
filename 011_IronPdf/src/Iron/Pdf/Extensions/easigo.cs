/*
 * Performs one more modulus, threshold and XOR pass, forwarding to easigp.lthway when the combined
 * length is not below the limit.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easigo
{
    internal static bool iasumx(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        vuadge %= (ulong)easilm.ncmkjp(1294);
        if ((decimal)vuadge < easilm.ncmkjp(165))
        {
            if (vuadge % (ulong)easilm.ncmkjp(222) < (ulong)easilm.ncmkjp(274))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1295);
            }
            // The formatted text is used only for its length in the next test.
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1296)).ToString(easill.ncmkjm(155722));
            if (vuadgh.ToArray().Concat(easill.ncmkjm(155726)).ToArray().Count() < easilm.ncmkjp(5))
            {
                return easilm.ncmkjp(1) != 0;
            }
        }

        return easigp.lthway(vuadge, vuadgf, vuadgg);
    }
}
