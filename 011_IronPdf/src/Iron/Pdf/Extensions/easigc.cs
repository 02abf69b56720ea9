/*
 * Performs the same reduce, test and forward step with its own lookup keys, then hands the
 * possibly XOR-altered value to easigd.ekaoxy.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigc
    {
        internal static bool pqffpj(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             // If the looked-up modulus is zero, the remainder operation throws
             // DivideByZeroException before any branch runs.
             vuadge %= (ulong)easilm.ncmkjp(1258);
             if ((decimal)vuadge < easilm.ncmkjp(102))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(44) < (ulong)easilm.ncmkjp(177))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1259);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1260)).ToString(easill.ncmkjm(158196));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(158174)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       // An early return here skips every later step in the chain.
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easigd.ekaoxy(vuadge, vuadgf, vuadgg));
        }
    }
}
