/*
 * Reduces the seed and optionally XORs it. It then either returns an early result or forwards to
 * LicenseCheckStage15.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage14
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(804);
      // If the reduced seed is equal to or above this bound, the method goes straight to the final
      // return with that seed.
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(13)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(332) < (ulong) ngtqsu.dljbkf(160))
          seed ^= (ulong) ngtqsu.dljbkf(805);
        string text = (seed % (ulong) ngtqsu.dljbkf(806)).ToString(ngtqst.dljbkc(100581));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100577)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage15.Check(seed, licenseKey, product);
    }
  }
}
