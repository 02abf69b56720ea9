/*
 * Same fold-and-test step as the earlier links; any value not stopped here moves on to
 * yqbaqn.tuakkt.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqm
	{
		internal static void uxocgr(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1144);
			if (value < (ulong)(long)yqbauv.wbuopu(1145))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1146) < (ulong)(long)yqbauv.wbuopu(5))
					value ^= (ulong)yqbauv.wbuopu(1147);
				// The remainder is formatted with a looked-up format string, so the hashed text,
				// not the number, decides the outcome.
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1148)).ToString(yqbauu.wbuopr(179181)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(179198)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqn.tuakkt(value, text, kind);
		}
	}
}
