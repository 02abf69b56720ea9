/*
 * Fold, threshold check, optional XOR and hash-length test with this link's constants, then
 * yqbaqf.ydvgbi.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqe
	{
		internal static void dlhjkq(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1114);
			if (value < (ulong)(long)yqbauv.wbuopu(958))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(366) < (ulong)(long)yqbauv.wbuopu(33))
					value ^= (ulong)yqbauv.wbuopu(1115);
				// hash is not returned or stored; it only feeds the character-count comparison
				// below.
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1116)).ToString(yqbauu.wbuopr(173276)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(173264)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqf.ydvgbi(value, text, kind);
		}
	}
}
