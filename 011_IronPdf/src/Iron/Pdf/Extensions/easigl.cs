/*
 * Performs the shared reduce and test step with its own keys, returning early on a short formatted
 * length or forwarding to easigm.hmtckv.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easigl
    {
        internal static bool neofjr(ulong vuadge, string vuadgf, eashxs vuadgg)
        {
             vuadge %= (ulong)easilm.ncmkjp(1285);
             if ((decimal)vuadge < easilm.ncmkjp(86))
             {
                  if (vuadge % (ulong)easilm.ncmkjp(26) < (ulong)easilm.ncmkjp(65))
                  {
                       vuadge ^= (ulong)easilm.ncmkjp(1286);
                  }
                  var vuadgh = (vuadge % (ulong)easilm.ncmkjp(1287)).ToString(easill.ncmkjm(159675));
                  if (vuadgh.ToArray().Concat(easill.ncmkjm(159624)).ToArray().Count() < easilm.ncmkjp(5))
                  {
                       return easilm.ncmkjp(1) != 0;
                  }
             }
             // The forwarded value already carries this step's modulus and any XOR.
             return (easigm.hmtckv(vuadge, vuadgf, vuadgg));
        }
    }
}
