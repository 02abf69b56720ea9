/*
 * Reduces value, optionally XORs it, and returns early when the hash-derived character count is
 * small, else calls yqbapv.yeocix.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapu
	{
		internal static void xbbiif(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1077);
			// Values at or above the threshold skip the test and always reach the next link.
			if (value < (ulong)(long)yqbauv.wbuopu(1078))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(941) < (ulong)(long)yqbauv.wbuopu(8))
					value ^= (ulong)yqbauv.wbuopu(1079);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(233)).ToString(yqbauu.wbuopr(178443)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178436)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbapv.yeocix(value, text, kind);
		}
	}
}
