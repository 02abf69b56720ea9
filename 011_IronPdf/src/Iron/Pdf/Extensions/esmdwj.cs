/*
 * Reduces the seed modulo a looked-up value. Below a threshold it may XOR the seed and may return
 * early. Otherwise it hands the seed, key and context to esmdwk.hlsuwh.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwj
{
	internal static void eemknu(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1242);
		if (seed < (ulong)esmecx.sdlaow(1243))
		{
			if (seed % (ulong)esmecx.sdlaow(1244) < (ulong)esmecx.sdlaow(32))
			{
				seed ^= (ulong)esmecx.sdlaow(1245);
			}
			// An int's text runs 1 to 11 characters ("-5" is 2). String hashes can change between
			// .NET Core processes, so this length may vary from run to run.
			int hash = (seed % (ulong)esmecx.sdlaow(234)).ToString(esmecw.sdlaot(195465)).GetHashCode();
			if ((hash.ToString() + esmecw.sdlaot(195580)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return;
			}
		}
		esmdwk.hlsuwh(seed, licenseKey, context);
	}
}
