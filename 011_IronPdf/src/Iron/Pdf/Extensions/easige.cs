/*
 * Applies one more modulus, threshold and XOR pass, then forwards the result to easigf.meuynk
 * unless the length test returns first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easige
    {
        internal static bool tyhdvv(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1264);
             if ((decimal)vuadge < easilm.ncmkjp(148))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(197) < (ulong)easilm.ncmkjp(173))
                  {
                       // The XOR runs only when the inner remainder is below the second lookup, so
                       // it alters the forwarded value even when there is no early return.
                       vuadge ^= (ulong)easilm.ncmkjp(1265);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1266)).ToString(easill.ncmkjm(158100));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(158062)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easigf.meuynk(vuadge, vuadgf, vuadgg));
        }
    }
}
