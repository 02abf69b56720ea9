/*
 * Applies the modulo, threshold and XOR pattern with a new set of ngtqsu.dljbkf arguments before
 * calling LicenseCheckStage21.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage20
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(822);
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(96)))
      {
        // The remainder against ngtqsu.dljbkf(196) decides whether the XOR runs; otherwise the
        // seed keeps its reduced value.
        if (seed % (ulong) ngtqsu.dljbkf(196) < (ulong) ngtqsu.dljbkf(254))
          seed ^= (ulong) ngtqsu.dljbkf(823);
        string text = (seed % (ulong) ngtqsu.dljbkf(824)).ToString(ngtqst.dljbkc(101318));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(101314)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage21.Check(seed, licenseKey, product);
    }
  }
}
