/*
 * Starts a second chain of stages that uses the same pattern: a modulus reduction, a conditional
 * XOR, and a length test on the hash of the remainder. The seed then either moves on to
 * LicenseCheckStep5 or the stage returns a message built from it. Key, data and assembly are only
 * passed along.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class LicenseCheckStep4
	{
		internal static bool Run(ulong seed, string key, string data, Assembly assembly, out string message)
		{
			seed %= (ulong)curcik.emplcv(3095);
			if (seed >= (ulong)curcik.emplcv(3096))
			{
				return LicenseCheckStep5.Run(seed, key, data, assembly, out message);
			}
			if (seed % (ulong)curcik.emplcv(3083) < (ulong)curcik.emplcv(59))
			{
				seed ^= (ulong)curcik.emplcv(3097);
			}
			ulong remainder = seed % (ulong)curcik.emplcv(3098);
			int hash = remainder.ToString(curcin.empldf("", 63137)).GetHashCode();
			if ((hash.ToString() + curcin.empldf("", 60883)).ToArray().Count() >= curcik.emplcv(4))
			{
				// Both forwarding paths pass the same reduced seed and the caller's key, data and
				// assembly unchanged.
				return LicenseCheckStep5.Run(seed, key, data, assembly, out message);
			}
			message = string.Format(curcin.empldf("", 59345), seed);
			return curcik.emplcv(0) != 0;
		}
	}
}
