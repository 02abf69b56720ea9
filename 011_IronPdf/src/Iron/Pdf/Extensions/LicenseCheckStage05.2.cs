/*
 * Fifth link. It reduces and tests the seed, returns early when the formatted string is short, and
 * otherwise delegates to LicenseCheckStage06.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage05
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(778);
      // Seeds at or above this bound skip the inner steps and reach the next stage changed only by
      // the modulo.
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(126)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(79) < (ulong) ngtqsu.dljbkf(24))
          seed ^= (ulong) ngtqsu.dljbkf(779);
        string text = (seed % (ulong) ngtqsu.dljbkf(780)).ToString(ngtqst.dljbkc(100718));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100714)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage06.Check(seed, licenseKey, product);
    }
  }
}
