/*
 * Runs the shared remainder, XOR and length test with its own lookup keys before passing the
 * value, string and eashxs on to easigh.oyffmx.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigg
    {
        internal static bool xjphfw(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1270);
             if ((decimal)vuadge < easilm.ncmkjp(137))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(256) < (ulong)easilm.ncmkjp(47))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1271);
                  }
                  // The format string comes from easill.ncmkjm, so vuadgh's length depends on that
                  // format as well as on the remainder.
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1272)).ToString(easill.ncmkjm(157992));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(158013)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easigh.oyffmx(vuadge, vuadgf, vuadgg));
        }
    }
}
