/*
 * Two Transformation implementations each keep one Dimension2D and apply it to the matrix given to
 * Transform, one through Matrix2D.Translate and the other through Matrix2D.Scale.
 */
namespace IronPdf.Extensions {
    internal sealed class TranslationDimension : Transformation {
        protected readonly Dimension2D dim;
        public TranslationDimension(Dimension2D dim) {
            this.dim = dim;
        }
        public Matrix2D Transform(Matrix2D matrix) {
            return matrix.Translate(dim);
        }
    }
    internal sealed class ScalingDimension : Transformation {
        protected readonly Dimension2D dim;
        public ScalingDimension(Dimension2D dim) {
            this.dim = dim;
        }
        public Matrix2D Transform(Matrix2D matrix) {
            return matrix.Scale(dim);
        }
    }
}
