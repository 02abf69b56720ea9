/*
 * Whatever survives this link's fold and hash test is forwarded to yqbaqk.uxlhrw.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbaqj
	{
		internal static void myrxwb(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1131);
			if (value < (ulong)(long)yqbauv.wbuopu(1132))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1133) < (ulong)(long)yqbauv.wbuopu(5))
					value ^= (ulong)yqbauv.wbuopu(1134);
				// hash is a signed int, so a negative hash adds a minus sign and one extra counted
				// character.
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1135)).ToString(yqbauu.wbuopr(178991)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178979)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbaqk.uxlhrw(value, text, kind);
		}
	}
}
