/*
 * Uses a file-scoped namespace but performs the same remainder, optional XOR and length check,
 * then forwards to easign.lqlkng.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easigm
{
    internal static bool hmtckv(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        // Each step's modulus shrinks the range that later steps can receive.
        vuadge %= (ulong)easilm.ncmkjp(1288);
        if ((decimal)vuadge < easilm.ncmkjp(3))
        {
            if (vuadge % (ulong)easilm.ncmkjp(110) < (ulong)easilm.ncmkjp(171))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1289);
            }
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1290)).ToString(easill.ncmkjm(159645));
            if (vuadgh.ToArray().Concat(easill.ncmkjm(159635)).ToArray().Count() < easilm.ncmkjp(5))
            {
                return easilm.ncmkjp(1) != 0;
            }
        }

        return easign.lqlkng(vuadge, vuadgf, vuadgg);
    }
}
