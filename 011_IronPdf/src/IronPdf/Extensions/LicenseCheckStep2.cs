/*
 * Runs the second stage of the chain started by LicenseCheckStep1. It takes the incoming seed,
 * narrows it by modulus, may XOR it, and length-tests the hash of its remainder. On either
 * forwarding test it hands everything to LicenseCheckStep3; otherwise it returns with a message.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class LicenseCheckStep2
	{
		internal static bool Run(ulong seed, string key, string data, Assembly assembly, out string message)
		{
			seed %= (ulong)curcik.emplcv(3076);
			if (seed >= (ulong)curcik.emplcv(3077))
			{
				return LicenseCheckStep3.Run(seed, key, data, assembly, out message);
			}
			if (seed % (ulong)curcik.emplcv(3078) < (ulong)curcik.emplcv(15))
			{
				seed ^= (ulong)curcik.emplcv(3079);
			}
			ulong remainder = seed % (ulong)curcik.emplcv(3080);
			// On .NET Core string.GetHashCode is randomized per process, so this hash and the
			// length test below need not give the same result across runs.
			int hash = remainder.ToString(curcin.empldf("", 58242)).GetHashCode();
			if ((hash.ToString() + curcin.empldf("", 62835)).ToArray().Count() >= curcik.emplcv(4))
			{
				return LicenseCheckStep3.Run(seed, key, data, assembly, out message);
			}
			message = string.Format(curcin.empldf("", 60572), seed);
			return curcik.emplcv(0) != 0;
		}
	}
}
