/*
 * Same silent-exit step with different constants; values that pass go on to yqbaqi.eomplf changed
 * only by the fold and XOR.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqh
	{
		internal static void scscxe(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1124);
			if (value < (ulong)(long)yqbauv.wbuopu(1125))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(395) < (ulong)(long)yqbauv.wbuopu(104))
					value ^= (ulong)yqbauv.wbuopu(764);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1126)).ToString(yqbauu.wbuopr(179052)).GetHashCode();
				// An early return leaves no trace, since this method has no output and writes no
				// fields.
				if ((hash.ToString() + yqbauu.wbuopr(179062)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqi.eomplf(value, text, kind);
		}
	}
}
