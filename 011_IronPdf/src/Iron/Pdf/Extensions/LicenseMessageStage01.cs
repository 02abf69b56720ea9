/*
 * First link of the message chain. It reduces and tests the seed, then either returns a formatted
 * message with an early result or lets LicenseMessageStage02 continue with the updated seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseMessageStage01
  {
    internal static bool TryCheck(ulong seed, string licenseKey, ngtqie product, out string message)
    {
      seed %= (ulong) ngtqsu.dljbkf(832);
      if (seed < (ulong) ngtqsu.dljbkf(833))
      {
        if (seed % (ulong) ngtqsu.dljbkf(834) < (ulong) ngtqsu.dljbkf(9))
          seed ^= (ulong) ngtqsu.dljbkf(835);
        // This hashes the formatted remainder. String hash codes are not guaranteed to be the same
        // across processes or runtimes, so the branch below can differ too.
        int hashCode = (seed % (ulong) ngtqsu.dljbkf(836)).ToString(ngtqst.dljbkc(100921)).GetHashCode();
        if (((IEnumerable<char>) (hashCode.ToString() + ngtqst.dljbkc(100917)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
        {
          message = string.Format(ngtqst.dljbkc(100901), (object) seed);
          message.Substring(ngtqsu.dljbkf(1), message.Length - ngtqsu.dljbkf(0));
          return (uint) ngtqsu.dljbkf(1) > 0U;
        }
      }
      return LicenseMessageStage02.TryCheck(seed, licenseKey, product, out message);
    }
  }
}
