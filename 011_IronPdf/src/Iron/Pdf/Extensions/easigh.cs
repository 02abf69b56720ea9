/*
 * Performs another reduce, optional XOR and length check, then forwards the value and both
 * pass-through arguments to easigi.pfrnvo.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigh
    {
        internal static bool oyffmx(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1273);
             // A value not below this threshold skips the whole block and is forwarded with only
             // the modulus applied.
             if ((decimal)vuadge < easilm.ncmkjp(80))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(177) < (ulong)easilm.ncmkjp(163))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1274);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1275)).ToString(easill.ncmkjm(157924));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(157917)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easigi.pfrnvo(vuadge, vuadgf, vuadgg));
        }
    }
}
