/*
 * Cuts the seed down and may return early based on the length of a formatted string. Otherwise it
 * hands the seed, key and product to LicenseCheckStage13.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage12
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(798);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(114)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(144) < (ulong) ngtqsu.dljbkf(201))
          seed ^= (ulong) ngtqsu.dljbkf(799);
        string text = (seed % (ulong) ngtqsu.dljbkf(800)).ToString(ngtqst.dljbkc(100352));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100412)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      // This method never reads licenseKey or product; it only passes them on to the next stage.
      return LicenseCheckStage13.Check(seed, licenseKey, product);
    }
  }
}
