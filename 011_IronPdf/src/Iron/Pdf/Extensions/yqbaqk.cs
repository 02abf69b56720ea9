/*
 * Applies the chain's fold, optional XOR and hash-length test with its own constants, then calls
 * yqbaql.qilfqg for survivors.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqk
	{
		internal static void uxlhrw(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1136);
			// Only values below the threshold can be stopped here; larger ones always reach the
			// next link.
			if (value < (ulong)(long)yqbauv.wbuopu(1137))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1138) < (ulong)(long)yqbauv.wbuopu(19))
					value ^= (ulong)yqbauv.wbuopu(1139);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(214)).ToString(yqbauu.wbuopr(178946)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178950)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaql.qilfqg(value, text, kind);
		}
	}
}
