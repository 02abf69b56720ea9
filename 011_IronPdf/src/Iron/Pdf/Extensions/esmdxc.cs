/*
 * Chain step from esmdxb to esmdxd: the same reduce, XOR and length-test sequence, ending with an
 * early return or a forwarded seed.
 */
using System.Linq;
namespace Iron.Pdf.Extensions;
internal static class esmdxc
{
	internal static bool pfwwpv(ulong seed, string licenseKey, esmdon context)
	{
		seed %= (ulong)esmecx.sdlaow(1300);
		if ((decimal)seed < new decimal(esmecx.sdlaow(98)))
		{
			if (seed % (ulong)esmecx.sdlaow(185) < (ulong)esmecx.sdlaow(113))
			{
				seed ^= (ulong)esmecx.sdlaow(1301);
			}
			string formatted = (seed % (ulong)esmecx.sdlaow(1302)).ToString(esmecw.sdlaot(196016));
			if (formatted.Concat(esmecw.sdlaot(196020)).ToArray().Count() < esmecx.sdlaow(4))
			{
				return esmecx.sdlaow(0) != 0;
			}
		}
		// licenseKey and context are not read in this link. They are only carried on to the next
		// one.
		return esmdxd.spbqsu(seed, licenseKey, context);
	}
}
