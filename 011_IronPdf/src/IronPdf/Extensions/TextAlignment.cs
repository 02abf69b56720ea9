/*
 * Alignment along a line: near edge, center, or far edge.
 */
namespace IronPdf.Extensions
{
    internal enum TextAlignment
    {
        Near,
        Center,
        Far
    }
}
