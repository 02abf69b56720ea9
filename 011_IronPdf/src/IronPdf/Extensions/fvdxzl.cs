/*
 * The stage after fvdxzk. It forwards the seed to fvdxzm.hummmm on a large reduced value or a
 * passing hash length test. Otherwise it writes a message containing the seed and returns.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
  internal static class fvdxzl
  {
    internal static bool hdcbhp(
      ulong seed,
      string licenseKey,
      string productName,
      Assembly assembly,
      out string message)
    {
      seed %= (ulong) fvedlp.igfdbs(3869);
      if (seed >= (ulong) fvedlp.igfdbs(3870))
        return fvdxzm.hummmm(seed, licenseKey, productName, assembly, out message);
      // Only seeds whose remainder falls below the limit are XORed before hashing.
      if (seed % (ulong) fvedlp.igfdbs(3871) < (ulong) fvedlp.igfdbs(26))
        seed ^= (ulong) fvedlp.igfdbs(3872);
      ulong num = seed % (ulong) fvedlp.igfdbs(3873);
      int hash = num.ToString(fvedlo.igfdbp(443431)).GetHashCode();
      if (string.Concat(hash.ToString(), fvedlo.igfdbp(443487)).Length >= fvedlp.igfdbs(3))
        return fvdxzm.hummmm(seed, licenseKey, productName, assembly, out message);
      message = string.Format(fvedlo.igfdbp(443464), (object) seed);
      return fvedlp.igfdbs(0) != 0;
    }
  }
}
