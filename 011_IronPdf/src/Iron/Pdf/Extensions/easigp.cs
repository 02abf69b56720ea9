/*
 * Reduces and optionally XORs the value, then either returns the key-1 test or continues to
 * easigq.hxeemr.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easigp
{
    internal static bool lthway(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        vuadge %= (ulong)easilm.ncmkjp(1297);
        if ((decimal)vuadge < easilm.ncmkjp(147))
        {
            if (vuadge % (ulong)easilm.ncmkjp(89) < (ulong)easilm.ncmkjp(221))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1298);
            }
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1299)).ToString(easill.ncmkjm(155733));
            if (vuadgh.ToArray().Concat(easill.ncmkjm(155689)).ToArray().Count() < easilm.ncmkjp(5))
            {
                // Returns whether ncmkjp(1) is nonzero, bypassing every later step.
                return easilm.ncmkjp(1) != 0;
            }
        }

        return easigq.hxeemr(vuadge, vuadgf, vuadgg);
    }
}
