/*
 * Folds value again with its own constants and either stops silently or passes it to
 * yqbapu.xbbiif.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapt
	{
		internal static void giwtfy(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1074);
			if (value < (ulong)(long)yqbauv.wbuopu(1075))
			{
				// Only remainders under the bound are XORed; other values are forwarded unchanged
				// after the fold.
				if (value % (ulong)(long)yqbauv.wbuopu(1076) < (ulong)(long)yqbauv.wbuopu(7))
					value ^= (ulong)yqbauv.wbuopu(536);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(934)).ToString(yqbauu.wbuopr(178480)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178484)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbapu.xbbiif(value, text, kind);
		}
	}
}
