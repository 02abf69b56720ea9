/*
 * Converts a vertical alignment value to one of the CSS keywords top, bottom or middle.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions
{
    internal static class VerticalAlignmentEx
    {
        internal static string ToCss(this VerticalAlignment value)
        {
            switch (value)
            {
                case VerticalAlignment.Top:
                    return "top";
                case VerticalAlignment.Bottom:
                    return "bottom";
                // Any other value, including an undefined cast value, falls back to middle.
                default:
                    return "middle";
            }
        }
    }
}
