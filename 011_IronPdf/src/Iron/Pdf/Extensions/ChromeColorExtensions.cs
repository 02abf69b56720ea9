/*
 * Copies a color's red, green, blue and alpha bytes into a new ChromeColor.
 */
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions;

internal static class ChromeColorExtensions
{

    internal static ChromeColor ToChromeColor(this Color color)
    {
        return new ChromeColor(color.R, color.G, color.B, color.A);
    }
}
