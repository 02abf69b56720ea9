/*
 * The only outcomes are an early return or a call to yqbaqa.acdigu with the folded and possibly
 * XORed value.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapz
	{
		internal static void wgddqw(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1095);
			if (value < (ulong)(long)yqbauv.wbuopu(1096))
			{
				// The XOR operand is sign-extended, so a negative lookup also flips the high 32
				// bits.
				if (value % (ulong)(long)yqbauv.wbuopu(347) < (ulong)(long)yqbauv.wbuopu(7))
					value ^= (ulong)yqbauv.wbuopu(1097);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1098)).ToString(yqbauu.wbuopr(173138)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(173142)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqa.acdigu(value, text, kind);
		}
	}
}
