/*
 * Reduces the seed, may XOR it, and tests the length of a hash code's string. A short one ends the
 * call with a message; otherwise LicenseMessageStage04 takes over.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
  internal static class LicenseMessageStage03
  {
    internal static bool TryCheck(ulong seed, string licenseKey, ngtqie product, out string message)
    {
      seed %= (ulong) ngtqsu.dljbkf(841);
      if (seed < (ulong) ngtqsu.dljbkf(842))
      {
        if (seed % (ulong) ngtqsu.dljbkf(843) < (ulong) ngtqsu.dljbkf(2))
          seed ^= (ulong) ngtqsu.dljbkf(844);
        int hashCode = (seed % (ulong) ngtqsu.dljbkf(229)).ToString(ngtqst.dljbkc(101096)).GetHashCode();
        // An int's string form runs from one to eleven characters, for example "-2147483648", so
        // this test depends on the hash value.
        if (((IEnumerable<char>) (hashCode.ToString() + ngtqst.dljbkc(101091)).ToArray<char>()).Count<char>() < ngtqsu.dljbkf(5))
        {
          message = string.Format(ngtqst.dljbkc(101018), (object) seed);
          message.Substring(ngtqsu.dljbkf(1), message.Length - ngtqsu.dljbkf(0));
          return (uint) ngtqsu.dljbkf(1) > 0U;
        }
      }
      return LicenseMessageStage04.TryCheck(seed, licenseKey, product, out message);
    }
  }
}
