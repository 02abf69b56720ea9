/*
 * Maps a page rotation value to a CSS transform string, with "none" for no rotation and a rotate()
 * angle otherwise.
 */
namespace Iron.Pdf.Extensions
{
    internal static class PdfPageRotationEx
    {
        internal static string ToCss(this IronPdf.Rendering.PdfPageRotation value)
        {
            switch (value)
            {
                case IronPdf.Rendering.PdfPageRotation.None:
                    return "none";
                case IronPdf.Rendering.PdfPageRotation.Clockwise90:
                    return "rotate(270deg)";
                case IronPdf.Rendering.PdfPageRotation.Clockwise180:
                    return "rotate(90deg)";
                // Any value not matched above, including an undefined cast value, yields
                // rotate(180deg).
                default:
                    return "rotate(180deg)";
            }
        }
    }
}
