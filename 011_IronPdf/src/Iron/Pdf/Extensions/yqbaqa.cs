/*
 * Folds value and, unless the hash-length test stops it, forwards value, text and kind to
 * yqbaqb.gdwjdw.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqa
	{
		internal static void acdigu(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1099);
			// Out-of-range values bypass the XOR and hash steps entirely and are forwarded as
			// folded.
			if (value < (ulong)(long)yqbauv.wbuopu(1100))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(182) < (ulong)(long)yqbauv.wbuopu(2))
					value ^= (ulong)yqbauv.wbuopu(1101);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1102)).ToString(yqbauu.wbuopr(173108)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(173064)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqb.gdwjdw(value, text, kind);
		}
	}
}
