/*
 * Applies this step's modulus, threshold and XOR with its own keys, then passes control to
 * easigr.punyco.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easigq
{
    internal static bool hxeemr(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        vuadge %= (ulong)easilm.ncmkjp(1300);
        if ((decimal)vuadge < easilm.ncmkjp(159))
        {
            if (vuadge % (ulong)easilm.ncmkjp(148) < (ulong)easilm.ncmkjp(179))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1301);
            }
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1302)).ToString(easill.ncmkjm(155697));
            // The ToArray calls copy the characters before counting; only the total count matters.
            if (vuadgh.ToArray().Concat(easill.ncmkjm(155701)).ToArray().Count() < easilm.ncmkjp(5))
            {
                return easilm.ncmkjp(1) != 0;
            }
        }

        return easigr.punyco(vuadge, vuadgf, vuadgg);
    }
}
