/*
 * Same fold, optional XOR and hash-length test as yqbapl with its own constants, then delegates to
 * yqbapn.iesjqf with the possibly modified value.
 */
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapm
	{
		internal static bool oypweg(ulong value, string text, yqbajf kind, out string message)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1057);
			if (value < (ulong)(long)yqbauv.wbuopu(220))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(1058) < (ulong)(long)yqbauv.wbuopu(4))
					value ^= (ulong)yqbauv.wbuopu(1059);
				// string.GetHashCode is not guaranteed stable across processes, so whether this
				// branch is taken may differ between runs.
				int hash = (value % (ulong)(long)yqbauv.wbuopu(86)).ToString(yqbauu.wbuopr(178712)).GetHashCode();
				if ((hash.ToString() + yqbauu.wbuopr(178707)).ToArray().Count() < yqbauv.wbuopu(4))
				{
					message = string.Format(yqbauu.wbuopr(178915), value);
					message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
					return yqbauv.wbuopu(1) != 0;
				}
			}
			return yqbapn.iesjqf(value, text, kind, out message);
		}
	}
}
