/*
 * Lists how the ends of an open stroked line are drawn.
 */
namespace IronPdf.Extensions
{
    internal enum LineCapStyle
    {
        Flat,
        Round,
        Square
    }
}
