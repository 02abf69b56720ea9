/*
 * Ends the void chain by mixing the current millisecond into the seed, then calling esmdxr.sqmulk
 * unless the static flag ftprtm is set.
 */
using System;
namespace Iron.Pdf.Extensions;
internal static class esmdwr
{
	/// <summary>
	/// Nothing in this class clears the flag once it is true, so every later call skips
	/// esmdxr.sqmulk.
	/// </summary>
	internal static bool ftprtm;

	internal static void lsbwgs(ulong seed, string licenseKey, esmdon context)
	{
		// DateTime.Now.Millisecond adds 0 to 999, so the composed text differs between calls.
		seed += (ulong)DateTime.Now.Millisecond;
		string composed = seed.ToString() + esmecw.sdlaot(195767) + licenseKey + esmecw.sdlaot(195765);
		if (!ftprtm)
		{
			ftprtm = composed == seed.ToString(esmecw.sdlaot(195746));
		}
		if (!ftprtm)
		{
			esmdxr.sqmulk(licenseKey, context);
		}
	}
}
