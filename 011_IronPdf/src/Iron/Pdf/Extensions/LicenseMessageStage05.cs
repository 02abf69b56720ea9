/*
 * Final message link. After the usual modulo, threshold and XOR steps, it either returns a
 * formatted message or hands the seed, key, product and out parameter to ngtqne.xhkbwm.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseMessageStage05
  {
    internal static bool TryCheck(ulong seed, string licenseKey, ngtqie product, out string message)
    {
      seed %= (ulong) ngtqsu.dljbkf(850);
      if (seed < (ulong) ngtqsu.dljbkf(851))
      {
        if (seed % (ulong) ngtqsu.dljbkf(852) < (ulong) ngtqsu.dljbkf(42))
          seed ^= (ulong) ngtqsu.dljbkf(853);
        int hashCode = (seed % (ulong) ngtqsu.dljbkf(854)).ToString(ngtqst.dljbkc(101721)).GetHashCode();
        if (((IEnumerable<char>) (hashCode.ToString() + ngtqst.dljbkc(101712)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
        {
          message = string.Format(ngtqst.dljbkc(101705), (object) seed);
          message.Substring(ngtqsu.dljbkf(1), message.Length - ngtqsu.dljbkf(0));
          return (uint) ngtqsu.dljbkf(1) > 0U;
        }
      }
      // Because message is passed by out, whatever ngtqne.xhkbwm assigns is what the caller
      // receives.
      return ngtqne.xhkbwm(seed, licenseKey, product, out message);
    }
  }
}
