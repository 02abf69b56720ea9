/*
 * Cuts the seed down by a modulus and may XOR it. It then either yields an early result or moves
 * on to LicenseCheckStage05.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage04
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(775);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(161)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(135) < (ulong) ngtqsu.dljbkf(36))
          seed ^= (ulong) ngtqsu.dljbkf(776);
        string text = (seed % (ulong) ngtqsu.dljbkf(777)).ToString(ngtqst.dljbkc(100688));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100733)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage05.Check(seed, licenseKey, product);
    }
  }
}
