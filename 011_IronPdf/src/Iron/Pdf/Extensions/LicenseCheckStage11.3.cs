/*
 * Eleventh link of the check chain. It follows the modulo, threshold and optional XOR pattern
 * before deferring to LicenseCheckStage12.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage11
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(795);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(137)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(337) < (ulong) ngtqsu.dljbkf(18))
          seed ^= (ulong) ngtqsu.dljbkf(796);
        // The ngtqst.dljbkc format string decides how many characters the remainder produces, and
        // that count drives the length test below.
        string text = (seed % (ulong) ngtqsu.dljbkf(797)).ToString(ngtqst.dljbkc(100453));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100374)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage12.Check(seed, licenseKey, product);
    }
  }
}
