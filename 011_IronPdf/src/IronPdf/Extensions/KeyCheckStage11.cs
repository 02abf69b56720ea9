/*
 * Ends the KeyCheck chain by offsetting the seed by the current millisecond and comparing a
 * composed string with the formatted seed. A match is cached in a static flag, and without one the
 * call is delegated to fvdyel.wmchal.
 */
using System;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class KeyCheckStage11
	{
		/// <summary>
		/// Once this is true, nothing here resets it, so later calls in the same process return
		/// success without comparing again.
		/// </summary>
		internal static bool validated;

		internal static bool Check(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
		{
			// Millisecond runs from 0 to 999, so a seed of 1000 read at millisecond 250 becomes
			// 1250.
			long shifted = (long)seed + DateTime.Now.Millisecond;
			seed = (ulong)shifted;
			// Slots not filled below stay null, and string.Concat treats null elements as empty.
			string[] parts = new string[fvedlp.igfdbs(26)];
			parts[fvedlp.igfdbs(0)] = seed.ToString();
			parts[fvedlp.igfdbs(1)] = fvedlo.igfdbp(445051);
			parts[fvedlp.igfdbs(2)] = licenseKey;
			parts[fvedlp.igfdbs(3)] = productName;
			parts[fvedlp.igfdbs(13)] = fvedlo.igfdbp(445049);
			string combined = string.Concat(parts);
			if (!validated)
			{
				validated = combined == seed.ToString(fvedlo.igfdbp(444992));
			}
			if (validated)
			{
				message = string.Concat(productName, fvedlo.igfdbp(444998));
				return fvedlp.igfdbs(1) != 0;
			}
			return fvdyel.wmchal(licenseKey, productName, assembly, out message);
		}
	}
}
