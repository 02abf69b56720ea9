/*
 * Reduces value, may XOR it, and either ends the chain quietly or continues with yqbaqe.dlhjkq.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqd
	{
		internal static void dkksdi(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1110);
			if (value < (ulong)(long)yqbauv.wbuopu(1111))
			{
				// The XOR happens before hashing, so it changes both the hashed remainder and the
				// forwarded value.
				if (value % (ulong)(long)yqbauv.wbuopu(1112) < (ulong)(long)yqbauv.wbuopu(85))
					value ^= (ulong)yqbauv.wbuopu(1113);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(235)).ToString(yqbauu.wbuopr(173298)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(173253)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqe.dlhjkq(value, text, kind);
		}
	}
}
