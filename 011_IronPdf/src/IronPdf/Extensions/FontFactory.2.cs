/*
 * Passes all five font arguments unchanged to the nexavw constructor, and reads the default font
 * name from nexasf.fyawef.
 */
namespace IronPdf.Extensions
{
	internal static class FontFactory
	{
		public static nexavw CreateFont(string familyName, double emSize, nexaum style, nexavj options, nexauz resolver)
		{
			return new nexavw(familyName, emSize, style, options, resolver);
		}

		public static string GetDefaultFontName()
		{
			return nexasf.fyawef();
		}
	}
}
