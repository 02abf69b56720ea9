/*
 * Reduces the value with its own keys and may return early on a short formatted length; otherwise
 * it calls easigj.pgrtcp.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigi
    {
        internal static bool pfrnvo(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1276);
             if ((decimal)vuadge < easilm.ncmkjp(10))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(141) < (ulong)easilm.ncmkjp(195))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1277);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1278)).ToString(easill.ncmkjm(157831));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(157817)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             // Neither vuadgf nor vuadgg is read in this method; both are only passed along to the
             // next step.
             return (easigj.pgrtcp(vuadge, vuadgf, vuadgg));
        }
    }
}
