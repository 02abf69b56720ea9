/*
 * Ninth link. It reduces the seed, may XOR it, and tests a formatted remainder's length, then
 * either returns or calls LicenseCheckStage10.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage09
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(790);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(94)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(305) < (ulong) ngtqsu.dljbkf(10))
          seed ^= (ulong) ngtqsu.dljbkf(791);
        // This modulus uses ngtqsu.dljbkf(34), the same call that LicenseCheckStage06 uses for its
        // threshold.
        string text = (seed % (ulong) ngtqsu.dljbkf(34)).ToString(ngtqst.dljbkc(100790));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100786)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage10.Check(seed, licenseKey, product);
    }
  }
}
