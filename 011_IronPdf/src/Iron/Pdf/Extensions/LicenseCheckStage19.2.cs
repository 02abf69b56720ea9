/*
 * Nineteenth link of the check chain, with its own modulus and bounds, handing off to
 * LicenseCheckStage20.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage19
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(819);
      // The comparison uses Decimal, but for these whole numbers it gives the same outcome as
      // comparing ulongs.
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(103)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(320) < (ulong) ngtqsu.dljbkf(60))
          seed ^= (ulong) ngtqsu.dljbkf(820);
        string text = (seed % (ulong) ngtqsu.dljbkf(821)).ToString(ngtqst.dljbkc(101171));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(101167)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage20.Check(seed, licenseKey, product);
    }
  }
}
