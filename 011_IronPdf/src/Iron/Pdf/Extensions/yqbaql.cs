/*
 * Folds value again, may XOR it, and either returns quietly or forwards value, text and kind to
 * yqbaqm.uxocgr.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaql
	{
		internal static void qilfqg(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1140);
			if (value < (ulong)(long)yqbauv.wbuopu(1141))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1142) < (ulong)(long)yqbauv.wbuopu(10))
					value ^= (ulong)yqbauv.wbuopu(1143);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(137)).ToString(yqbauu.wbuopr(178973)).GetHashCode();
				// The concatenation is built on every pass through this branch; only its character
				// count decides whether to return.
				if ((hash.ToString() + yqbauu.wbuopr(178966)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqm.uxocgr(value, text, kind);
		}
	}
}
