/*
 * Continues the fold-and-test chain with its own lookups and forwards unstopped values to
 * yqbaqh.scscxe.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqg
	{
		internal static void eoeasg(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1121);
			if (value < (ulong)(long)yqbauv.wbuopu(1122))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(427) < (ulong)(long)yqbauv.wbuopu(104))
					value ^= (ulong)yqbauv.wbuopu(1123);
				// The hash input is the remainder by another constant, not value itself, so many
				// values share one hash.
				int hash = (value % (ulong)(long)yqbauv.wbuopu(187)).ToString(yqbauu.wbuopr(173194)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(173186)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqh.scscxe(value, text, kind);
		}
	}
}
