/*
 * Repeats the modulo, threshold and optional XOR steps using its own ngtqsu.dljbkf arguments. It
 * then either returns early or calls LicenseCheckStage04.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage03
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(772);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(97)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(194) < (ulong) ngtqsu.dljbkf(134))
          seed ^= (ulong) ngtqsu.dljbkf(773);
        string text = (seed % (ulong) ngtqsu.dljbkf(774)).ToString(ngtqst.dljbkc(100012));
        // ToArray followed by Count gives the length of the joined string, which is then compared
        // with ngtqsu.dljbkf(5).
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100007)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage04.Check(seed, licenseKey, product);
    }
  }
}
