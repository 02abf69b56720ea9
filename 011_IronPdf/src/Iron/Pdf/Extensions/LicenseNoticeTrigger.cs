/*
 * Adds the current millisecond to the seed and builds a string from the seed and key. It calls
 * qfmmvv.vvbqun unless the static suppressed flag is true.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class LicenseNoticeTrigger
{
	/// <summary>
	/// Once set to true, this stays true, because the only assignment runs while it is false.
	/// </summary>
	internal static bool suppressed;

	internal static void Run(ulong seed, string licenseKey, qfmmmr context)
	{
		// Millisecond is between 0 and 999, so the seed grows by at most 999.
		seed += (uint)DateTime.Now.Millisecond;
		string text = seed + qfmtyp.kpksvi(100210) + licenseKey + qfmtyp.kpksvi(100208);
		if (!suppressed)
		{
			// The comparison is against the seed alone, formatted, while text also contains the
			// key and both fixed strings.
			suppressed = text == seed.ToString(qfmtyp.kpksvi(100217));
		}
		if (!suppressed)
		{
			qfmmvv.vvbqun(licenseKey, context);
		}
	}
}
