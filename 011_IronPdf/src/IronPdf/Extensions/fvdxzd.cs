/*
 * Same stage pattern, with constants of its own. Large reduced seeds and those that pass the hash
 * length test go on to fvdxze.rjgoox. Any other seed ends here with a formatted message.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
  internal static class fvdxzd
  {
    internal static bool pbjnvs(
      ulong seed,
      string licenseKey,
      string productName,
      Assembly assembly,
      out string message)
    {
      seed %= (ulong) fvedlp.igfdbs(3832);
      if (seed >= (ulong) fvedlp.igfdbs(3833))
        return fvdxze.rjgoox(seed, licenseKey, productName, assembly, out message);
      if (seed % (ulong) fvedlp.igfdbs(144) < (ulong) fvedlp.igfdbs(4))
        seed ^= (ulong) fvedlp.igfdbs(3834);
      ulong num = seed % (ulong) fvedlp.igfdbs(3835);
      int hash = num.ToString(fvedlo.igfdbp(443664)).GetHashCode();
      if (string.Concat(hash.ToString(), fvedlo.igfdbp(443663)).Length >= fvedlp.igfdbs(3))
        return fvdxze.rjgoox(seed, licenseKey, productName, assembly, out message);
      message = string.Format(fvedlo.igfdbp(443704), (object) seed);
      return fvedlp.igfdbs(0) != 0;
    }
  }
}
