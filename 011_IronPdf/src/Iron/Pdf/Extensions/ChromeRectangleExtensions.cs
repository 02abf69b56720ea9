/*
 * Converts a Rectangle to pixel units and copies its four values into a new ChromeRectangle; null
 * input returns null.
 */
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions;

internal static class ChromeRectangleExtensions
{

    internal static ChromeRectangle ToChromeRectangle(this Rectangle rectangle)
    {
        if (rectangle is null)
            return null;

        var internalRect = rectangle?.ConvertTo(MeasurementUnits.Pixels);

        return new ChromeRectangle(internalRect.X, internalRect.Y, internalRect.Width, internalRect.Height);
    }
}
