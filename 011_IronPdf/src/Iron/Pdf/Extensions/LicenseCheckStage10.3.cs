/*
 * Reduces and tests the seed with its own ngtqsu.dljbkf arguments and passes it along to
 * LicenseCheckStage11 unless an early result applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage10
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(792);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(48)))
      {
        // The XOR runs only when the seed's remainder against one ngtqsu.dljbkf value falls below
        // another.
        if (seed % (ulong) ngtqsu.dljbkf(116) < (ulong) ngtqsu.dljbkf(30))
          seed ^= (ulong) ngtqsu.dljbkf(793);
        string text = (seed % (ulong) ngtqsu.dljbkf(794)).ToString(ngtqst.dljbkc(100423));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100419)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage11.Check(seed, licenseKey, product);
    }
  }
}
