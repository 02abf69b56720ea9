/*
 * Reduces value with its own modulus and returns silently on a short hash-derived string, else
 * hands off to yqbapz.wgddqw.
 */
using System.Linq;
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapy
	{
		internal static void oqfpft(ulong value, string text, yqbajf kind)
		{
			value %= (ulong)(long)yqbauv.wbuopu(1092);
			if (value < (ulong)(long)yqbauv.wbuopu(1093))
			{
				if (value % (ulong)(long)yqbauv.wbuopu(274) < (ulong)(long)yqbauv.wbuopu(7))
					value ^= (ulong)yqbauv.wbuopu(1094);
				int hash = (value % (ulong)(long)yqbauv.wbuopu(134)).ToString(yqbauu.wbuopr(173129)).GetHashCode();
				// Example: a hash of 12345 gives 5 characters, plus the appended string's length,
				// compared against the looked-up count.
				if ((hash.ToString() + yqbauu.wbuopr(173148)).ToArray().Count() < yqbauv.wbuopu(4))
					return;
			}
			yqbapz.wgddqw(value, text, kind);
		}
	}
}
