/*
 * Seventh link of the chain, with the same reduce, test and forward steps as its neighbours,
 * handing off to LicenseCheckStage08.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage07
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      // If this modulus were zero, the operation would throw DivideByZeroException, and nothing in
      // this method catches it.
      seed %= (ulong) ngtqsu.dljbkf(784);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(157)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(304) < (ulong) ngtqsu.dljbkf(227))
          seed ^= (ulong) ngtqsu.dljbkf(785);
        string text = (seed % (ulong) ngtqsu.dljbkf(786)).ToString(ngtqst.dljbkc(100818));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100814)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage08.Check(seed, licenseKey, product);
    }
  }
}
