/*
 * Repeats the fold, conditional XOR and hash-length test; falls through to yqbapp.mbjpnt whenever
 * value is out of range or the length check fails.
 */
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapo
	{
		internal static bool pfgmvo(ulong value, string text, yqbajf kind, out string message)
		{
			// After this line value is below the modulus; a zero modulus would throw
			// DivideByZeroException.
			value %= (ulong)(long)yqbauv.wbuopu(1064);
			if (value < (ulong)(long)yqbauv.wbuopu(1065))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(689) < (ulong)(long)yqbauv.wbuopu(5))
					value ^= (ulong)yqbauv.wbuopu(1066);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(693)).ToString(yqbauu.wbuopr(178864)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178826)).ToArray().Count() < yqbauv.wbuopu(4))
				{
					message = string.Format(yqbauu.wbuopr(178818), value);
					message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
					return yqbauv.wbuopu(1) != 0;
				}
			}
			return yqbapp.mbjpnt(value, text, kind, out message);
		}
	}
}
