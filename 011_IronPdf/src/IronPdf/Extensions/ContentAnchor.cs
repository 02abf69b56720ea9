/*
 * Names nine anchor positions, from the three vertical bands crossed with three horizontal ones.
 */
namespace IronPdf.Extensions;

internal enum ContentAnchor
{
    TopLeft,
    TopCenter,
    TopRight,
    MiddleLeft,
    MiddleCenter,
    MiddleRight,
    BottomLeft,
    BottomCenter,
    BottomRight
}
