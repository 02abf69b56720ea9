/*
 * Folds the seed by a looked-up modulus; an early hash-length hit ends the whole void chain here,
 * otherwise value goes on to yqbapt.giwtfy.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaps
	{
		internal static void xvkkyw(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1071);
			if (value < (ulong)(long)yqbauv.wbuopu(1072))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(665) < (ulong)(long)yqbauv.wbuopu(8))
					value ^= (ulong)yqbauv.wbuopu(1073);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(206)).ToString(yqbauu.wbuopr(178518)).GetHashCode();
				// Returning here skips every later link of the chain.
				if ((hash.ToString() + yqbauu.wbuopr(178465)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbapt.giwtfy(value, text, kind);
		}
	}
}
