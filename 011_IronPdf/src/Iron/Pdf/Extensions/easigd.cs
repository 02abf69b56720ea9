/*
 * Reduces the value by another looked-up modulus and optionally XORs it. It then returns early or
 * forwards the value and both untouched arguments to easige.tyhdvv.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigd
    {
        internal static bool ekaoxy(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1261);
             // The ulong is cast to decimal, so the comparison with the lookup result is made in
             // decimal arithmetic.
             if ((decimal)vuadge < easilm.ncmkjp(127))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(191) < (ulong)easilm.ncmkjp(37))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1262);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1263)).ToString(easill.ncmkjm(158081));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(158087)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easige.tyhdvv(vuadge, vuadgf, vuadgg));
        }
    }
}
