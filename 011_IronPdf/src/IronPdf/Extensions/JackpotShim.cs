/*
 * Two holder classes, each with an internal SavedGraphicsState field that its parameterless
 * constructor leaves unassigned.
 */
namespace IronPdf.Extensions
{
    internal sealed class GraphicsContainer
    {
        internal SavedGraphicsState State;

        public GraphicsContainer()
        {
        }
    }

    internal sealed class GraphicsState
    {
        internal SavedGraphicsState State;

        public GraphicsState()
        {
        }
    }
}
