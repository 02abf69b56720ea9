/*
 * Names the shape categories, which roughly match the renderer's draw methods.
 */
namespace IronPdf.Extensions
{
    internal enum ShapeKind
    {
        Line,
        Lines,
        Bezier,
        Beziers,
        Curve,
        Arc,
        Rectangle,
        Ellipse,
        Polygon,
        Path
    }
}
