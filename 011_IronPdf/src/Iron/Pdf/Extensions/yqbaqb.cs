/*
 * Silent-exit link: modulus, threshold, optional XOR, hash-length check, then yqbaqc.uscpsr.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqb
	{
		internal static void gdwjdw(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1103);
			if (value < (ulong)(long)yqbauv.wbuopu(936))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1104) < (ulong)(long)yqbauv.wbuopu(5))
					value ^= (ulong)yqbauv.wbuopu(1105);
				// Only the remainder by a second constant is formatted and hashed; value itself is
				// forwarded without that second reduction.
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1106)).ToString(yqbauu.wbuopr(173062)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(173288)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqc.uscpsr(value, text, kind);
		}
	}
}
