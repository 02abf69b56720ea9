/*
 * Continues the void chain: fold, conditional XOR, hash-length check, then yqbapy.oqfpft for any
 * value not stopped here.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapx
	{
		internal static void tvdxrn(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1088);
			// Because value is already below the modulus, this comparison only filters anything
			// when the threshold is smaller than the modulus.
			if (value < (ulong)(long)yqbauv.wbuopu(1089))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(584) < (ulong)(long)yqbauv.wbuopu(8))
					value ^= (ulong)yqbauv.wbuopu(1090);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1091)).ToString(yqbauu.wbuopr(178636)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178624)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbapy.oqfpft(value, text, kind);
		}
	}
}
