/*
 * Same silent-exit step as the neighbouring links with different lookups; survivors continue to
 * yqbapw.jkijml.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapv
	{
		internal static void yeocix(ulong value, string text, yqbajf kind)
		{
			// text and kind are not read in this method; only value is transformed before
			// forwarding.
			value %= (ulong)(long)yqbauv.wbuopu(1080);
			if (value < (ulong)(long)yqbauv.wbuopu(1081))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1082) < (ulong)(long)yqbauv.wbuopu(4))
					value ^= (ulong)yqbauv.wbuopu(1083);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(616)).ToString(yqbauu.wbuopr(178461)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178454)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbapw.jkijml(value, text, kind);
		}
	}
}
