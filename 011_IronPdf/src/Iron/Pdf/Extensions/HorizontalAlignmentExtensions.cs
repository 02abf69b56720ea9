/*
 * Maps a horizontal alignment to a CSS value string: 0 gives one table string, the value cast from
 * ConstantTable.GetInt32(4) gives another, and anything else gives a third.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal static class HorizontalAlignmentExtensions
{
    internal static string ToCssValue(this HorizontalAlignment alignment)
    {
        if (alignment == 0)
        {
            return StringTable.Get(132301);
        }

        if (alignment == (HorizontalAlignment)ConstantTable.GetInt32(4))
        {
            return StringTable.Get(132294);
        }

        return StringTable.Get(132152);
    }
}
