/*
 * Folds value, may return early with a formatted message, and otherwise passes value, text and
 * kind to yqbapq.nwcsnx.
 */
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapp
	{
		internal static bool mbjpnt(ulong value, string text, yqbajf kind, out string message)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1067);
			if (value < (ulong)(long)yqbauv.wbuopu(1068))
			{
				// Only values whose remainder falls under the small bound are XORed, so the
				// forwarded value can differ from the folded one.
				if (value % (ulong)(long)yqbauv.wbuopu(268) < (ulong)(long)yqbauv.wbuopu(8))
					value ^= (ulong)yqbauv.wbuopu(1069);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(143)).ToString(yqbauu.wbuopr(178835)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178839)).ToArray().Count() < yqbauv.wbuopu(4))
				{
					message = string.Format(yqbauu.wbuopr(178542), value);
					message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
					return yqbauv.wbuopu(1) != 0;
				}
			}
			return yqbapq.nwcsnx(value, text, kind, out message);
		}
	}
}
