/*
 * Last of the uniform links. It reduces and tests the seed, then passes it to LicenseCheckStage23,
 * which ends the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage22
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(828);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(81)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(362) < (ulong) ngtqsu.dljbkf(42))
          seed ^= (ulong) ngtqsu.dljbkf(829);
        string text = (seed % (ulong) ngtqsu.dljbkf(830)).ToString(ngtqst.dljbkc(101284));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100944)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      // LicenseCheckStage23 adds the current millisecond to whatever seed is passed here.
      return LicenseCheckStage23.Check(seed, licenseKey, product);
    }
  }
}
