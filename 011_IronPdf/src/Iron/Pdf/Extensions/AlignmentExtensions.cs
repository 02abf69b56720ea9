/*
 * Maps a HorizontalAlignment to the CSS keyword left, center or right.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions
{
    internal static class AlignmentExtensions
    {
        internal static string ToCssValue(this HorizontalAlignment alignment)
        {
            var value = string.Empty;
            switch (alignment)
            {
                case HorizontalAlignment.Left:
                    value = "left";
                    break;
                case HorizontalAlignment.Center:
                    value = "center";
                    break;
                // Any value other than Left and Center, including an undefined enum value, becomes
                // "right".
                default:
                    value = "right";
                    break;
            }
            return value;
        }
    }
}
