/*
 * Maps a vertical alignment to a CSS value string: 0 gives one table string, the value cast from
 * ConstantTable.GetInt32(4) gives another, and anything else gives a third.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions;

internal static class VerticalAlignmentExtensions
{
    internal static string ToCssValue(this VerticalAlignment alignment)
    {
        if (alignment == 0)
        {
            return StringTable.Get(190549);
        }

        if (alignment == (VerticalAlignment)ConstantTable.GetInt32(4))
        {
            return StringTable.Get(190537);
        }

        return StringTable.Get(190528);
    }
}
