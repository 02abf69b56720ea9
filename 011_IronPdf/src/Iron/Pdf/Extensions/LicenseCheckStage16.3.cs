/*
 * Narrows the seed with a modulus and applies the threshold and optional XOR. It then returns
 * early or moves on to LicenseCheckStage17.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage16
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(810);
      // The bound here is ngtqsu.dljbkf(9), the same value LicenseMessageStage01 uses as its XOR
      // cutoff.
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(9)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(173) < (ulong) ngtqsu.dljbkf(165))
          seed ^= (ulong) ngtqsu.dljbkf(811);
        string text = (seed % (ulong) ngtqsu.dljbkf(812)).ToString(ngtqst.dljbkc(101208));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(101189)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage17.Check(seed, licenseKey, product);
    }
  }
}
