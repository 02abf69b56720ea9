/*
 * Runs the last stage of the Step1-to-Step3 chain, using the same modulus, XOR and hash-length
 * pattern as the earlier stages. When a forwarding test passes, it calls cuqzyk.wqlmgq with the
 * current seed and the caller's arguments. Otherwise it ends the chain here and formats a message
 * from the seed.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class LicenseCheckStep3
	{
		internal static bool Run(ulong seed, string key, string data, Assembly assembly, out string message)
		{
			seed %= (ulong)curcik.emplcv(3081);
			if (seed >= (ulong)curcik.emplcv(3082))
			{
				return cuqzyk.wqlmgq(seed, key, data, assembly, out message);
			}
			if (seed % (ulong)curcik.emplcv(3083) < (ulong)curcik.emplcv(3))
			{
				// The XOR acts on the seed already reduced above, so the remainder below is taken
				// from the changed value.
				seed ^= (ulong)curcik.emplcv(3084);
			}
			ulong remainder = seed % (ulong)curcik.emplcv(3085);
			int hash = remainder.ToString(curcin.empldf("", 61387)).GetHashCode();
			if ((hash.ToString() + curcin.empldf("", 61842)).ToArray().Count() >= curcik.emplcv(4))
			{
				return cuqzyk.wqlmgq(seed, key, data, assembly, out message);
			}
			message = string.Format(curcin.empldf("", 62648), seed);
			return curcik.emplcv(0) != 0;
		}
	}
}
