/*
 * A stage that passes the seed to fvdxzl.hdcbhp when it is at or above a limit after its modulus,
 * or when the hash length test holds. Otherwise it stops the chain with a message and the fixed
 * result.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
  internal static class fvdxzk
  {
    internal static bool xwvubh(
      ulong seed,
      string licenseKey,
      string productName,
      Assembly assembly,
      out string message)
    {
      seed %= (ulong) fvedlp.igfdbs(3864);
      if (seed >= (ulong) fvedlp.igfdbs(3865))
        return fvdxzl.hdcbhp(seed, licenseKey, productName, assembly, out message);
      if (seed % (ulong) fvedlp.igfdbs(3866) < (ulong) fvedlp.igfdbs(32))
        seed ^= (ulong) fvedlp.igfdbs(3867);
      // This second modulus only shapes the hash input; the seed passed on stays unreduced by it.
      ulong num = seed % (ulong) fvedlp.igfdbs(3868);
      int hash = num.ToString(fvedlo.igfdbp(443515)).GetHashCode();
      if (string.Concat(hash.ToString(), fvedlo.igfdbp(443507)).Length >= fvedlp.igfdbs(3))
        return fvdxzl.hdcbhp(seed, licenseKey, productName, assembly, out message);
      message = string.Format(fvedlo.igfdbp(443513), (object) seed);
      return fvedlp.igfdbs(0) != 0;
    }
  }
}
