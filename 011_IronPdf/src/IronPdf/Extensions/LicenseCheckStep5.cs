/*
 * Runs the stage that follows LicenseCheckStep4. It reduces the seed by modulus, XORs it when a
 * remainder is small, and hashes the remainder's formatted text. When either test succeeds it
 * forwards to cuqzyo.gcrvsr; otherwise it stops and sets a message that includes the seed.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class LicenseCheckStep5
	{
		internal static bool Run(ulong seed, string key, string data, Assembly assembly, out string message)
		{
			seed %= (ulong)curcik.emplcv(3099);
			if (seed >= (ulong)curcik.emplcv(3100))
			{
				return cuqzyo.gcrvsr(seed, key, data, assembly, out message);
			}
			if (seed % (ulong)curcik.emplcv(3101) < (ulong)curcik.emplcv(14))
			{
				seed ^= (ulong)curcik.emplcv(3102);
			}
			ulong remainder = seed % (ulong)curcik.emplcv(3103);
			int hash = remainder.ToString(curcin.empldf("", 60953)).GetHashCode();
			if ((hash.ToString() + curcin.empldf("", 59362)).ToArray().Count() >= curcik.emplcv(4))
			{
				return cuqzyo.gcrvsr(seed, key, data, assembly, out message);
			}
			message = string.Format(curcin.empldf("", 61869), seed);
			// The flag returned here comes from comparing a looked-up number with zero; nothing
			// computed from key, data or the seed feeds into it.
			return curcik.emplcv(0) != 0;
		}
	}
}
