/*
 * Copies a slice of a Matrix2D array into a fixed-length list read through Count and
 * Transformation.
 */
namespace IronPdf.Extensions {
    internal sealed class TransformationsList : MatrixSequence {
        private readonly Matrix2D[] transformations;
        private static Matrix2D[] GetArray(Matrix2D[] array, int start, int length) {
            var result = new Matrix2D[length];
            // Copying means later slot reassignments in the caller's array don't reach this list;
            // start 3, length 2 on a 4-element array throws IndexOutOfRangeException at i = 1.
            for (int i = 0; i < length; i++) result[i] = array[start + i];
            return result;
        }
        public TransformationsList(Matrix2D[] array, int start, int length) {
            transformations = GetArray(array, start, length);
        }
        public int Count {
            get {
                return transformations.Length;
            }
        }
        public Matrix2D Transformation(int idx) {
            return transformations[idx];
        }
    }
}
