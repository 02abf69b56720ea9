/*
 * Folds value, may XOR it, and unless the hash-length test stops it, hands value, text and kind to
 * yqbaqo.ynlofx.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqn
	{
		internal static void tuakkt(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1149);
			if (value < (ulong)(long)yqbauv.wbuopu(1150))
			{
				// A value whose remainder falls under the bound is XORed before both the hash and
				// the forwarded call.
				if (value % (ulong)(long)yqbauv.wbuopu(1151) < (ulong)(long)yqbauv.wbuopu(2))
					value ^= (ulong)yqbauv.wbuopu(1152);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1153)).ToString(yqbauu.wbuopr(179189)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(179145)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqo.ynlofx(value, text, kind);
		}
	}
}
