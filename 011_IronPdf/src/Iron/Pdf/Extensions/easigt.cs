/*
 * Performs the same remainder, XOR and length test with its own keys before delegating to
 * easigu.qnintc.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easigt
{
    internal static bool qptrfr(ulong vuadge, string vuadgf, eashxs vuadgg)
    {
        vuadge %= (ulong)easilm.ncmkjp(1309);
        if ((decimal)vuadge < easilm.ncmkjp(137))
        {
            // The XOR mask comes from a separate lookup, so the forwarded value can exceed the
            // modulus just applied.
            if (vuadge % (ulong)easilm.ncmkjp(143) < (ulong)easilm.ncmkjp(222))
            {
                vuadge ^= (ulong)easilm.ncmkjp(1310);
            }
            string vuadgh = (vuadge % (ulong)easilm.ncmkjp(1311)).ToString(easill.ncmkjm(157656));
            if (vuadgh.ToArray().Concat(easill.ncmkjm(157660)).ToArray().Count() < easilm.ncmkjp(5))
            {
                return easilm.ncmkjp(1) != 0;
            }
        }

        return easigu.qnintc(vuadge, vuadgf, vuadgg);
    }
}
