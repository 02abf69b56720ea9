/*
 * Same stage pattern with its own constants. The seed goes to fvdxzd.pbjnvs when it is large after
 * the modulus or when the hash length test holds. Otherwise a message with the seed is written and
 * the fixed result is returned.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
  internal static class fvdxzc
  {
    internal static bool sfbash(
      ulong seed,
      string licenseKey,
      string productName,
      Assembly assembly,
      out string message)
    {
      seed %= (ulong) fvedlp.igfdbs(3829);
      if (seed >= (ulong) fvedlp.igfdbs(3830))
        return fvdxzd.pbjnvs(seed, licenseKey, productName, assembly, out message);
      // The XOR changes the seed that later stages receive, as well as the hash input.
      if (seed % (ulong) fvedlp.igfdbs(64) < (ulong) fvedlp.igfdbs(26))
        seed ^= (ulong) fvedlp.igfdbs(3831);
      ulong num = seed % (ulong) fvedlp.igfdbs(3669);
      int hash = num.ToString(fvedlo.igfdbp(443691)).GetHashCode();
      // A negative hash gives one more character, the minus sign, which raises the length checked
      // here.
      if (string.Concat(hash.ToString(), fvedlo.igfdbp(443682)).Length >= fvedlp.igfdbs(3))
        return fvdxzd.pbjnvs(seed, licenseKey, productName, assembly, out message);
      message = string.Format(fvedlo.igfdbp(443689), (object) seed);
      return fvedlp.igfdbs(0) != 0;
    }
  }
}
