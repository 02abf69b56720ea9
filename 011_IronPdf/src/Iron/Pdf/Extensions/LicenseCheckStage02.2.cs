/*
 * Second link in the check chain. It reduces and tests the seed, and unless an early result comes
 * back, LicenseCheckStage03 receives the updated seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage02
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(769);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(16)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(163) < (ulong) ngtqsu.dljbkf(108))
          seed ^= (ulong) ngtqsu.dljbkf(770);
        string text = (seed % (ulong) ngtqsu.dljbkf(771)).ToString(ngtqst.dljbkc(99998));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(99969)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage03.Check(seed, licenseKey, product);
    }
  }
}
