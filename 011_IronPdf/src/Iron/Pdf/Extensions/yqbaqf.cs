/*
 * Folds value with its own modulus; a short hash-derived string stops the chain, otherwise
 * yqbaqg.eoeasg receives value, text and kind.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqf
	{
		internal static void ydvgbi(ulong value, string text, yqbajf kind)
		{
			// Reassigning value means every later step and the next link see the reduced number.
			value %= (ulong)(long)yqbauv.wbuopu(1117);
			if (value < (ulong)(long)yqbauv.wbuopu(1118))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1119) < (ulong)(long)yqbauv.wbuopu(7))
					value ^= (ulong)yqbauv.wbuopu(1120);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(171)).ToString(yqbauu.wbuopr(173230)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(173233)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqg.eoeasg(value, text, kind);
		}
	}
}
