/*
 * Narrows the seed and may flip bits in it by XOR. It then decides between an early return and a
 * call to LicenseCheckStage07.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage06
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(781);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(34)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(230) < (ulong) ngtqsu.dljbkf(36))
          seed ^= (ulong) ngtqsu.dljbkf(782);
        // Only the length of the formatted remainder plus the suffix matters here; its characters
        // are never inspected.
        string text = (seed % (ulong) ngtqsu.dljbkf(783)).ToString(ngtqst.dljbkc(100671));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100667)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage07.Check(seed, licenseKey, product);
    }
  }
}
