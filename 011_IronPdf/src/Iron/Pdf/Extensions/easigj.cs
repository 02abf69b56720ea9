/*
 * Performs the same modulus, threshold, XOR and length test, then forwards the current value and
 * both other arguments to easigk.tvrody.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigj
    {
        internal static bool pgrtcp(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1279);
             if ((decimal)vuadge < easilm.ncmkjp(26))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(376) < (ulong)easilm.ncmkjp(105))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1280);
                  }
                  // The second remainder here uses its own lookup, so vuadge itself stays as it
                  // was after the optional XOR.
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1281)).ToString(easill.ncmkjm(157741));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(157705)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easigk.tvrody(vuadge, vuadgf, vuadgg));
        }
    }
}
