/*
 * Pixel is 10 rather than 4, so the values are not contiguous and cannot be looped over by index.
 */
namespace IronPdf.Extensions
{
    internal enum LengthUnit
    {
        Point,
        Inch,
        Millimeter,
        Centimeter,
        Pixel = 10
    }
}
