/*
 * Reduces the value again, optionally XORs it, and either returns early or delegates to
 * easigl.neofjr with the reduced value.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigk
    {
        internal static bool tvrody(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1282);
             if ((decimal)vuadge < easilm.ncmkjp(138))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(85) < (ulong)easilm.ncmkjp(179))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1283);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1284)).ToString(easill.ncmkjm(159719));
                  // The comparison is strict: a combined count equal to ncmkjp(5) falls through to
                  // the forward call.
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(159693)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easigl.neofjr(vuadge, vuadgf, vuadgg));
        }
    }
}
