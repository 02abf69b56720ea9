/*
 * Holds the DrawingPath that created it through its Internals property.
 */
namespace IronPdf.Extensions
{
    internal sealed class DrawingPathInternals
    {
        private DrawingPath path;
        internal DrawingPathInternals(DrawingPath owner) => path = owner;
    }
}
