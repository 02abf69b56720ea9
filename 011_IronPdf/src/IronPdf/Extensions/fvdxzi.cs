/*
 * Another stage: it reduces the seed, then forwards it to fvdxzj.thgssj when it is at or above the
 * limit or passes the hash length test. Otherwise it formats the seed into the message and returns
 * the fixed result.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
  internal static class fvdxzi
  {
    internal static bool hdxeaz(
      ulong seed,
      string licenseKey,
      string productName,
      Assembly assembly,
      out string message)
    {
      seed %= (ulong) fvedlp.igfdbs(3855);
      if (seed >= (ulong) fvedlp.igfdbs(3856))
        return fvdxzj.thgssj(seed, licenseKey, productName, assembly, out message);
      if (seed % (ulong) fvedlp.igfdbs(3843) < (ulong) fvedlp.igfdbs(59))
        seed ^= (ulong) fvedlp.igfdbs(3857);
      ulong num = seed % (ulong) fvedlp.igfdbs(3858);
      int hash = num.ToString(fvedlo.igfdbp(443542)).GetHashCode();
      if (string.Concat(hash.ToString(), fvedlo.igfdbp(443534)).Length >= fvedlp.igfdbs(3))
        return fvdxzj.thgssj(seed, licenseKey, productName, assembly, out message);
      // The message embeds the seed as it stands after the modulus and any XOR.
      message = string.Format(fvedlo.igfdbp(443583), (object) seed);
      return fvedlp.igfdbs(0) != 0;
    }
  }
}
