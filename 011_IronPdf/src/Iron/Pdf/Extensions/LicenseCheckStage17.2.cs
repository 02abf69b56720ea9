/*
 * Seventeenth link. It runs the same reduce, test and forward sequence and continues in
 * LicenseCheckStage18 when no early result applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage17
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(813);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(86)))
      {
        // After the XOR, the later remainder depends on ngtqsu.dljbkf(814) as well as on the
        // incoming seed.
        if (seed % (ulong) ngtqsu.dljbkf(326) < (ulong) ngtqsu.dljbkf(171))
          seed ^= (ulong) ngtqsu.dljbkf(814);
        string text = (seed % (ulong) ngtqsu.dljbkf(815)).ToString(ngtqst.dljbkc(101233));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(101227)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage18.Check(seed, licenseKey, product);
    }
  }
}
