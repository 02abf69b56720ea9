/*
 * Returns the character at a position, passed through a per-position level entry, or unchanged
 * when no levels are given.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class LevelCharacterMapper : ctcqns
	{
		protected char GetMappedCharacter(int index, char[] text, ctcqvk[] levels)
		{
			if (levels == null)
			{
				return text[index];
			}
			// Math.Min caps the index at a bound derived from the level array's length, so longer
			// text reuses a late entry.
			return (char)levels[Math.Min(index, levels.Length - ctcrst.rxbajm(1))].yiz((int)text[index]);
		}

		public LevelCharacterMapper()
		{
		}

		/// <summary>
		/// Shared instance typed as the base class.
		/// </summary>
		public static readonly ctcqns Instance = new LevelCharacterMapper();
	}
}
