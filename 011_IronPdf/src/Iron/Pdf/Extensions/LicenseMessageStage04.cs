/*
 * Fourth message link. It reduces and tests the seed, then either returns a formatted message or
 * defers to LicenseMessageStage05.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseMessageStage04
  {
    internal static bool TryCheck(ulong seed, string licenseKey, ngtqie product, out string message)
    {
      seed %= (ulong) ngtqsu.dljbkf(845);
      // Unlike the check stages, this threshold test compares ulongs directly without converting
      // to Decimal.
      if (seed < (ulong) ngtqsu.dljbkf(846))
      {
        if (seed % (ulong) ngtqsu.dljbkf(847) < (ulong) ngtqsu.dljbkf(4))
          seed ^= (ulong) ngtqsu.dljbkf(848);
        int hashCode = (seed % (ulong) ngtqsu.dljbkf(849)).ToString(ngtqst.dljbkc(101052)).GetHashCode();
        if (((IEnumerable<char>) (hashCode.ToString() + ngtqst.dljbkc(101047)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
        {
          // The message embeds the seed as it stands after any XOR.
          message = string.Format(ngtqst.dljbkc(101036), (object) seed);
          message.Substring(ngtqsu.dljbkf(1), message.Length - ngtqsu.dljbkf(0));
          return (uint) ngtqsu.dljbkf(1) > 0U;
        }
      }
      return LicenseMessageStage05.TryCheck(seed, licenseKey, product, out message);
    }
  }
}
