/*
 * Folds value by a looked-up modulus, may XOR it and test a hash-derived length to exit early with
 * a message; otherwise forwards every argument to yqbapm.oypweg.
 */
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapl
	{
		internal static bool tnklfh(ulong value, string text, yqbajf kind, out string message)
		{
			// The (long) cast sign-extends, so a negative lookup such as -1 becomes
			// 18446744073709551615.
			value %= (ulong)(long)yqbauv.wbuopu(1054);
			if (value < (ulong)(long)yqbauv.wbuopu(255))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(314) < (ulong)(long)yqbauv.wbuopu(5))
					value ^= (ulong)yqbauv.wbuopu(1055);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(1056)).ToString(yqbauu.wbuopr(178725)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178750)).ToArray().Count() < yqbauv.wbuopu(4))
				{
					message = string.Format(yqbauu.wbuopr(178741), value);
					message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
					return yqbauv.wbuopu(1) != 0;
				}
			}
			return yqbapm.oypweg(value, text, kind, out message);
		}
	}
}
