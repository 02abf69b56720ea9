/*
 * Offsets value by the current millisecond and compares a combined string with a formatted value;
 * a hit returns a message, a miss calls yqbasj.ttmqve.
 */
using System;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapq
	{
		/// <summary>
		/// Nothing here resets this flag once it is true, so every later call takes the matched
		/// branch.
		/// </summary>
		internal static bool matched;
		
		internal static bool nwcsnx(ulong value, string text, yqbajf kind, out string message)
		{
			value += (ulong)DateTime.Now.Millisecond;
			string combined = string.Concat(value.ToString(), string.Format(yqbauu.wbuopr(178550), text, kind));
			if (!matched)
				matched = combined == value.ToString(yqbauu.wbuopr(178522));
			if (matched)
			{
				message = string.Format(yqbauu.wbuopr(178524), kind);
				message.Substring(yqbauv.wbuopu(1), message.Length - yqbauv.wbuopu(0));
				return yqbauv.wbuopu(0) != 0;
			}
			return yqbasj.ttmqve(text, kind, out message);
		}
	}
}
