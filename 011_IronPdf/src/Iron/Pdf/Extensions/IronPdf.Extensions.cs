/*
 * Converts an IronSoftware.Drawing color into RgbaColor, copying R, G, B and A unchanged.
 */
namespace Iron.Pdf.Extensions;

internal static class ColorExtensions
{
    internal static RgbaColor ToRgbaColor(this IronSoftware.Drawing.Color color)
    {
        return new RgbaColor(color.R, color.G, color.B, color.A);
    }
}
