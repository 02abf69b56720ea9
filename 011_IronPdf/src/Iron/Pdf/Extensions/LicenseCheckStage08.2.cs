/*
 * Applies a modulo and a threshold test to the seed and may end the check with an early result.
 * Otherwise it continues in LicenseCheckStage09.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage08
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(787);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(121)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(315) < (ulong) ngtqsu.dljbkf(88))
          seed ^= (ulong) ngtqsu.dljbkf(788);
        string text = (seed % (ulong) ngtqsu.dljbkf(789)).ToString(ngtqst.dljbkc(100832));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100764)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      // Any path reaching this line forwards the seed as it stands after the modulo and any XOR
      // applied above.
      return LicenseCheckStage09.Check(seed, licenseKey, product);
    }
  }
}
