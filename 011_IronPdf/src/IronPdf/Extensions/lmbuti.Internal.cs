/*
 * Wraps a MatrixKind. Identity and Empty build a new instance on each access, and the
 * parameterless constructor leaves the matrix at its default value.
 */
namespace IronPdf.Extensions
{
    internal class CanvasMatrix
    {
        private readonly MatrixKind matrix;

        internal CanvasMatrix()
        {
        }

        public CanvasMatrix(MatrixKind matrix)
        {
            this.matrix = matrix;
        }

        public MatrixKind Matrix =>
            this.matrix;

        public static CanvasMatrix Identity =>
            new CanvasMatrix(MatrixKind.Identity);

        public static CanvasMatrix Empty =>
            new CanvasMatrix(MatrixKind.Empty);
    }
}
