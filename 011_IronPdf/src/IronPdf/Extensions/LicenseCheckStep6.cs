/*
 * Runs a standalone stage that uses the same seed pattern as the other check steps. It narrows the
 * seed by modulus, may XOR it, and length-tests the hash text of a remainder. It forwards the seed
 * and the caller's arguments to cuqzyr.pnakqn, or returns early with a message formatted from the
 * seed.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class LicenseCheckStep6
	{
		internal static bool Run(ulong seed, string key, string data, Assembly assembly, out string message)
		{
			seed %= (ulong)curcik.emplcv(1095);
			// Seeds at or above this threshold skip both the XOR and the hash test and go straight
			// to the next call.
			if (seed >= (ulong)curcik.emplcv(3113))
			{
				return cuqzyr.pnakqn(seed, key, data, assembly, out message);
			}
			if (seed % (ulong)curcik.emplcv(3114) < (ulong)curcik.emplcv(32))
			{
				seed ^= (ulong)curcik.emplcv(3115);
			}
			ulong remainder = seed % (ulong)curcik.emplcv(2758);
			int hash = remainder.ToString(curcin.empldf("", 61914)).GetHashCode();
			if ((hash.ToString() + curcin.empldf("", 57795)).ToArray().Count() >= curcik.emplcv(4))
			{
				return cuqzyr.pnakqn(seed, key, data, assembly, out message);
			}
			message = string.Format(curcin.empldf("", 61877), seed);
			return curcik.emplcv(0) != 0;
		}
	}
}
