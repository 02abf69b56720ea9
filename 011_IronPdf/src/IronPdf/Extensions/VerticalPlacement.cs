/*
 * Vertical placement of content: top, middle or bottom.
 */
namespace IronPdf.Extensions
{
    internal enum VerticalPlacement
    {
        Top,
        Middle,
        Bottom
    }
}
