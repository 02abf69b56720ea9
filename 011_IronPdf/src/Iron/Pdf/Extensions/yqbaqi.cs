/*
 * Folds value, optionally XORs it, and stops on a short hash-derived string; otherwise calls
 * yqbaqj.myrxwb.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqi
	{
		internal static void eomplf(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1127);
			if (value < (ulong)(long)yqbauv.wbuopu(1128))
			{
				// The XOR test uses a different divisor from the modulus above, so it selects by a
				// second remainder.
				if (value % (ulong)(long)yqbauv.wbuopu(1129) < (ulong)(long)yqbauv.wbuopu(10))
					value ^= (ulong)yqbauv.wbuopu(1130);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1042)).ToString(yqbauu.wbuopr(179021)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(179009)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqj.myrxwb(value, text, kind);
		}
	}
}
