/*
 * Fifteenth link of the chain. It reduces and tests the seed before delegating to
 * LicenseCheckStage16.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage15
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(807);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(122)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(293) < (ulong) ngtqsu.dljbkf(173))
          seed ^= (ulong) ngtqsu.dljbkf(808);
        // The remainder is taken from the possibly XORed seed, so the XOR above can change the
        // length tested next.
        string text = (seed % (ulong) ngtqsu.dljbkf(809)).ToString(ngtqst.dljbkc(100532));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100527)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage16.Check(seed, licenseKey, product);
    }
  }
}
