/*
 * Twenty-first link. It reduces the seed and may return early after a length test; otherwise it
 * continues in LicenseCheckStage22.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage21
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(825);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(144)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(358) < (ulong) ngtqsu.dljbkf(282))
          seed ^= (ulong) ngtqsu.dljbkf(826);
        string text = (seed % (ulong) ngtqsu.dljbkf(827)).ToString(ngtqst.dljbkc(101271));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(101267)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      // From here on, the result of this call is whatever the remaining stages return.
      return LicenseCheckStage22.Check(seed, licenseKey, product);
    }
  }
}
