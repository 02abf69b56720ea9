/*
 * Applies the shared fold-and-test step with its own lookups and passes the surviving value to
 * yqbaqd.dkksdi.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqc
	{
		internal static void uscpsr(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1107);
			if (value < (ulong)(long)yqbauv.wbuopu(1108))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(121) < (ulong)(long)yqbauv.wbuopu(8))
					value ^= (ulong)yqbauv.wbuopu(1109);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(271)).ToString(yqbauu.wbuopr(173280)).GetHashCode();
				// ToArray().Count() counts UTF-16 chars, the same as the combined string's Length.
				if ((hash.ToString() + yqbauu.wbuopr(173284)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqd.dkksdi(value, text, kind);
		}
	}
}
