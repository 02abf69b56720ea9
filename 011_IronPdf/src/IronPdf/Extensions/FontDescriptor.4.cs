/*
 * A plain container for font metrics and style flags that FontBase creates empty. Each numeric
 * field starts at zero, and Stretch starts as UltraCondensed, its first member.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class FontDescriptor
	{
		internal uint Flags;

		internal uint Weight;

		internal decimal Ascent;

		internal decimal Descent;

		internal decimal CapHeight;

		internal FontStretch Stretch;

		internal decimal XHeight;

		internal decimal ItalicAngle;

		internal decimal StemV;

		internal uint AverageWidth;

		internal enum FontStretch
		{
			UltraCondensed,
			ExtraCondensed,
			Condensed,
			SemiCondensed,
			Normal,
			SemiExpanded,
			Expanded,
			ExtraExpanded,
			UltraExpanded
		}
	}
}
