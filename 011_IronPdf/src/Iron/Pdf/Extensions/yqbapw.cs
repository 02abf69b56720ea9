/*
 * Folds value, may XOR it when its remainder is under the looked-up bound, and then stops or
 * forwards to yqbapx.tvdxrn.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapw
	{
		internal static void jkijml(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1084);
			if (value < (ulong)(long)yqbauv.wbuopu(1085))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1086) < (ulong)(long)yqbauv.wbuopu(85))
					value ^= (ulong)yqbauv.wbuopu(1087);
				// The remainder is formatted with a looked-up format string before hashing, so the
				// hash depends on both.
				int hash = (value % (ulong)(long)yqbauv.wbuopu(995)).ToString(yqbauu.wbuopr(178671)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178682)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbapx.tvdxrn(value, text, kind);
		}
	}
}
