/*
 * Reads a character from an array by index and, when maps are supplied, converts it through a map
 * chosen by position.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class tmkzud : tmkznw
	{
		protected override char tpeqss(int index, char[] chars, tmkzvo[] maps)
		{
			// With no maps, the character is returned unchanged.
			if (maps == null)
			{
				return chars[index];
			}
			// Math.Min caps the map index.
			return (char)maps[Math.Min(index, maps.Length - tmless.cilcdv(2))].hbohoe(chars[index]);
		}

		public tmkzud()
		{
		}

		/// <summary>
		/// Shared instance.
		/// </summary>
		public static readonly tmkznw pgeorc = new tmkzud();
	}
}
