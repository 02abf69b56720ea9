/*
 * Holds the GraphicsPath that GraphicsPath.PathIterator passes in when it creates the iterator.
 */
namespace IronPdf.Extensions
{
    internal sealed class GraphicsPathIterator
    {
        private GraphicsPath path;

        internal GraphicsPathIterator(GraphicsPath path) => this.path = path;
    }
}
