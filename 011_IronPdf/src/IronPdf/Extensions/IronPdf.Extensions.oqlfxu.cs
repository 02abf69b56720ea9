/*
 * Returns the character at a position, passing it through a per-position map when maps are given
 * and returning it unchanged when they are null.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class CharacterClassifier : oqlfrn
	{
		public static readonly oqlfrn Instance = new CharacterClassifier();

		protected char GetMappedChar(int index, char[] chars, oqlfzf[] maps)
		{
			bool flag = maps == null;
			char result;
			if (flag)
			{
				result = chars[index];
			}
			else
			{
				// Math.Min caps the map index, so positions beyond the map array all share one
				// map.
				result = (char)maps[Math.Min(index, maps.Length - oqlkwl.mkhgyn(1))].avfd((int)chars[index]);
			}
			return result;
		}
	}
}
