/*
 * Reduces the seed and optionally XORs it. It then either returns the fixed early value or calls
 * esmdxj.dgcndh with the seed, key and context.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxi
{
	internal static bool inagmq(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1318);
		if ((decimal)seed < new decimal(esmecx.sdlaow(146)))
		{
			if (seed % (ulong)esmecx.sdlaow(182) < (ulong)esmecx.sdlaow(38))
			{
				// After this XOR the seed may exceed the modulus. The next link reduces it again
				// before testing.
				seed ^= (ulong)esmecx.sdlaow(1319);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1320)).ToString(esmecw.sdlaot(195925));
			if (formatted.Concat(esmecw.sdlaot(195917)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		return esmdxj.dgcndh(seed, licenseKey, context);
	}
}
