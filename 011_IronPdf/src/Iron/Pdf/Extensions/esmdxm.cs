/*
 * Reduces and possibly XORs the seed and may return early. Otherwise it returns what esmdxn.jfsbtz
 * gives for the seed, key and context.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxm
{
	internal static bool rdumrd(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1330);
		if ((decimal)seed < new decimal(esmecx.sdlaow(132)))
		{
			if (seed % (ulong)esmecx.sdlaow(122) < (ulong)esmecx.sdlaow(135))
			{
				seed ^= (ulong)esmecx.sdlaow(1331);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1332)).ToString(esmecw.sdlaot(196150));
			if (formatted.Concat(esmecw.sdlaot(196138)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		// The seed handed to esmdxn has been through every link from esmdwt onward, and each of
		// those links reduced it again first.
		return esmdxn.jfsbtz(seed, licenseKey, context);
	}
}
