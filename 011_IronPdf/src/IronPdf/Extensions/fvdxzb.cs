/*
 * One stage of a seed chain. It reduces the seed by a modulus and passes results at or above a
 * limit to fvdxzc.sfbash. Otherwise it may XOR the seed and passes it on when a hash-based length
 * test holds. If neither applies, it sets a message and returns.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
  internal static class fvdxzb
  {
    internal static bool xwfoet(
      ulong seed,
      string licenseKey,
      string productName,
      Assembly assembly,
      out string message)
    {
      seed %= (ulong) fvedlp.igfdbs(3825);
      if (seed >= (ulong) fvedlp.igfdbs(3826))
        return fvdxzc.sfbash(seed, licenseKey, productName, assembly, out message);
      if (seed % (ulong) fvedlp.igfdbs(1059) < (ulong) fvedlp.igfdbs(26))
        seed ^= (ulong) fvedlp.igfdbs(3827);
      ulong num = seed % (ulong) fvedlp.igfdbs(3828);
      // On .NET Core, string.GetHashCode changes from process to process, so this test can differ
      // between runs.
      int hash = num.ToString(fvedlo.igfdbp(443716)).GetHashCode();
      if (string.Concat(hash.ToString(), fvedlo.igfdbp(443737)).Length >= fvedlp.igfdbs(3))
        return fvdxzc.sfbash(seed, licenseKey, productName, assembly, out message);
      message = string.Format(fvedlo.igfdbp(443722), (object) seed);
      return fvedlp.igfdbs(0) != 0;
    }
  }
}
