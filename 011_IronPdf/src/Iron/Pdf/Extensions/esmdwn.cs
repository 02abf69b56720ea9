/*
 * One link of the void chain: modulo reduction, an optional XOR and a length test on a hash string
 * decide between returning and calling esmdwo.kxbqpd.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdwn
{
	internal static void mlkrhw(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1258);
		if (seed < (ulong)esmecx.sdlaow(1259))
		{
			if (seed % (ulong)esmecx.sdlaow(532) < (ulong)esmecx.sdlaow(5))
			{
				seed ^= (ulong)esmecx.sdlaow(1260);
			}
			int hash = (seed % (ulong)esmecx.sdlaow(1261)).ToString(esmecw.sdlaot(195364)).GetHashCode();
			// Count is the number of characters in the hash text plus a suffix. If it is below the
			// looked-up bound, the chain stops here.
			if ((hash.ToString() + esmecw.sdlaot(195357)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return;
			}
		}
		esmdwo.kxbqpd(seed, licenseKey, context);
	}
}
