/*
 * Runs one stage of a seed-driven check chain. The seed is reduced by modulus, XORed when its low
 * remainder is small, and then hashed as text for a length test. Depending on these tests it
 * either passes the seed, key, data and assembly on to LicenseCheckStep2 or stops with a formatted
 * message.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class LicenseCheckStep1
	{
		internal static bool Run(ulong seed, string key, string data, Assembly assembly, out string message)
		{
			seed %= (ulong)curcik.emplcv(3070);
			if (seed >= (ulong)curcik.emplcv(3071))
			{
				return LicenseCheckStep2.Run(seed, key, data, assembly, out message);
			}
			if (seed % (ulong)curcik.emplcv(64) < (ulong)curcik.emplcv(27))
			{
				seed ^= (ulong)curcik.emplcv(3072);
			}
			ulong remainder = seed % (ulong)curcik.emplcv(2902);
			int hash = remainder.ToString(curcin.empldf("", 58626)).GetHashCode();
			if ((hash.ToString() + curcin.empldf("", 60074)).ToArray().Count() >= curcik.emplcv(4))
			{
				return LicenseCheckStep2.Run(seed, key, data, assembly, out message);
			}
			// Only this stopping path fills message, and it formats in the seed as changed by the
			// steps above.
			message = string.Format(curcin.empldf("", 57812), seed);
			return curcik.emplcv(0) != 0;
		}
	}
}
