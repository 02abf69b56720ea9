/*
 * DrawingState.Create always returns a DefaultDrawingState; both constructors are internal to this
 * assembly.
 */
namespace IronPdf.Extensions
{
    internal class DrawingState
    {
        internal DrawingState() { }

        public static DrawingState Create()
        {
            return new DefaultDrawingState();
        }
    }

    internal sealed class DefaultDrawingState : DrawingState
    {
        internal DefaultDrawingState() { }
    }
}
