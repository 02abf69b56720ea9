/*
 * Applies the shared fold-and-test step with its own constants; on an early hit it sets message
 * and returns, else it calls yqbapo.pfgmvo.
 */
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapn
	{
		internal static bool iesjqf(ulong value, string text, yqbajf kind, out string message)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1060);
			if (value < (ulong)(long)yqbauv.wbuopu(1061))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1062) < (ulong)(long)yqbauv.wbuopu(8))
					value ^= (ulong)yqbauv.wbuopu(1063);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(367)).ToString(yqbauu.wbuopr(178890)).GetHashCode();
				// hash.ToString() yields one to eleven characters, e.g. "-5" gives 2, so the count
				// is that plus the appended string's length.
				if ((hash.ToString() + yqbauu.wbuopr(178885)).ToArray().Count() < yqbauv.wbuopu(4))
				{
					message = string.Format(yqbauu.wbuopr(178902), value);
					message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
					return yqbauv.wbuopu(1) != 0;
				}
			}
			return yqbapo.pfgmvo(value, text, kind, out message);
		}
	}
}
