/*
 * Maps a vertical alignment to a CSS value: Middle and Bottom each get their own string, and every
 * other value shares a default.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions
{
	internal static class VerticalAlignmentExtensions
	{
		internal static string ToCssValue(this VerticalAlignment alignment)
		{
			if (alignment == VerticalAlignment.Middle)
			{
				return StringTable.Get(195669);
			}
			if (alignment != VerticalAlignment.Bottom)
			{
				return StringTable.Get(195692);
			}
			return StringTable.Get(195676);
		}
	}
}
