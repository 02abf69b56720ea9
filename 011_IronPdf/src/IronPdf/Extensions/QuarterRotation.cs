/*
 * Rotations in quarter turns; each value times 90 gives the angle in degrees.
 */
namespace IronPdf.Extensions
{
    internal enum QuarterRotation
    {
        None,
        Rotate90,
        Rotate180,
        Rotate270
    }
}
