/*
 * Reduces the seed modulo an ngtqsu.dljbkf value and may return early after a length test on a
 * formatted string. Otherwise it passes the seed, key and product on to LicenseCheckStage02.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage01
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(766);
      // Both operands convert to Decimal exactly, so this gives the same result as a plain ulong
      // comparison.
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(20)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(301) < (ulong) ngtqsu.dljbkf(83))
          seed ^= (ulong) ngtqsu.dljbkf(767);
        string text = (seed % (ulong) ngtqsu.dljbkf(768)).ToString(ngtqst.dljbkc(100081));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100083)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage02.Check(seed, licenseKey, product);
    }
  }
}
