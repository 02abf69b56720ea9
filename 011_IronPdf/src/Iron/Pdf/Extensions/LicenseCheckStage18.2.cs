/*
 * Reduces the seed and runs the threshold and length tests. Otherwise it passes the seed, key and
 * product to LicenseCheckStage19.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage18
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(816);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(130)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(166) < (ulong) ngtqsu.dljbkf(172))
          seed ^= (ulong) ngtqsu.dljbkf(817);
        string text = (seed % (ulong) ngtqsu.dljbkf(818)).ToString(ngtqst.dljbkc(101141));
        // The appended suffix adds a fixed number of characters, so this test in effect limits the
        // length of the formatted remainder.
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(101126)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage19.Check(seed, licenseKey, product);
    }
  }
}
