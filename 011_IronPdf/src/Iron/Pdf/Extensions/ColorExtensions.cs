/*
 * Copies a drawing color's red, green, blue and alpha channels, in that order, into a new fsoxlw
 * value.
 */
namespace Iron.Pdf.Extensions
{
    internal static class ColorExtensions
    {
        internal static fsoxlw ToNativeColor(this IronSoftware.Drawing.Color color)
        {
            return new fsoxlw(color.R, color.G, color.B, color.A);
        }
    }
}
