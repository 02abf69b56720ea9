/*
 * Extends FontResolverInfo with the System.Drawing font used for resolution; ResolveTypeface
 * creates it when a platform font exists or simulations are overridden, so Font may be null.
 */
using System.Drawing;

namespace IronPdf.Extensions
{
	internal sealed class PlatformFontResolverInfo : FontResolverInfo
	{
		private readonly Font  font;

		public PlatformFontResolverInfo(string faceName, bool simulateBold, bool simulateItalic, Font platformFont)
			: base(faceName, simulateBold, simulateItalic)
		{
			font = platformFont;
		}

		public Font Font
		{
			get
			{
				return font;
			}
		}
	}
}
