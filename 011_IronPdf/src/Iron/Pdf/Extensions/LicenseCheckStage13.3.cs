/*
 * Thirteenth link. Its ngtqsu.dljbkf arguments drive the modulo, threshold and XOR steps, and it
 * calls LicenseCheckStage14 when no early result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseCheckStage13
  {
    internal static bool Check(ulong seed, string licenseKey, ngtqie product)
    {
      seed %= (ulong) ngtqsu.dljbkf(801);
      // After the modulo the seed is below ngtqsu.dljbkf(801), so this bound only narrows the
      // branch if it is smaller than that value.
      if ((Decimal) seed < new Decimal(ngtqsu.dljbkf(131)))
      {
        if (seed % (ulong) ngtqsu.dljbkf(72) < (ulong) ngtqsu.dljbkf(206))
          seed ^= (ulong) ngtqsu.dljbkf(802);
        string text = (seed % (ulong) ngtqsu.dljbkf(803)).ToString(ngtqst.dljbkc(100567));
        if (((IEnumerable<char>) (text + ngtqst.dljbkc(100563)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
          return (uint) ngtqsu.dljbkf(1) > 0U;
      }
      return LicenseCheckStage14.Check(seed, licenseKey, product);
    }
  }
}
