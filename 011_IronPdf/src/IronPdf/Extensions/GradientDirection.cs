/*
 * Lists gradient directions: two axis-aligned, two diagonal, and one radial.
 */
namespace IronPdf.Extensions
{
    internal enum GradientDirection
    {
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal,
        Radial
    }
}
