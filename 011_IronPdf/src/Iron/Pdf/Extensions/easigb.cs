/*
 * Reduces the incoming ulong by a modulus looked up through easilm.ncmkjp and may XOR it. It then
 * either returns early or passes the reduced value to easigc.pqffpj, along with the string and
 * eashxs arguments unchanged.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigb
    {
        internal static bool jpvxyn(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             // The value is replaced, not copied, so every later test and the forwarded argument
             // see only this remainder.
             vuadge %= (ulong)easilm.ncmkjp(1255);
             if ((decimal)vuadge < easilm.ncmkjp(16))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(359) < (ulong)easilm.ncmkjp(54))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1256);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1257)).ToString(easill.ncmkjm(158378));
                  // Concat treats both strings as char sequences, so this counts vuadgh's
                  // characters plus the second string's; three plus two counts as five.
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(158178)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             return (easigc.pqffpj(vuadge, vuadgf, vuadgg));
        }
    }
}
