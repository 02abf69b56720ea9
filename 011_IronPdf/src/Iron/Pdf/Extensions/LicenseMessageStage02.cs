/*
 * Second message link. It uses the same reduce, test and forward steps as the first with its own
 * ngtqsu.dljbkf arguments, and calls LicenseMessageStage03 when no early message is produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseMessageStage02
  {
    internal static bool TryCheck(ulong seed, string licenseKey, ngtqie product, out string message)
    {
      seed %= (ulong) ngtqsu.dljbkf(837);
      if (seed < (ulong) ngtqsu.dljbkf(838))
      {
        if (seed % (ulong) ngtqsu.dljbkf(839) < (ulong) ngtqsu.dljbkf(5))
          seed ^= (ulong) ngtqsu.dljbkf(840);
        int hashCode = (seed % (ulong) ngtqsu.dljbkf(382)).ToString(ngtqst.dljbkc(101071)).GetHashCode();
        if (((IEnumerable<char>) (hashCode.ToString() + ngtqst.dljbkc(101062)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
        {
          // The out parameter is assigned only on this path; on the other path the next stage must
          // assign it.
          message = string.Format(ngtqst.dljbkc(101119), (object) seed);
          message.Substring(ngtqsu.dljbkf(1), message.Length - ngtqsu.dljbkf(0));
          return (uint) ngtqsu.dljbkf(1) > 0U;
        }
      }
      return LicenseMessageStage03.TryCheck(seed, licenseKey, product, out message);
    }
  }
}
