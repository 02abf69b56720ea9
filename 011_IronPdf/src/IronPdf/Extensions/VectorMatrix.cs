/*
 * Pairs a float matrix with a vector whose length equals the matrix column count, recording rows
 * as the object number and columns as the generation number. Two instances are equal when type and
 * dimensions match in the base, then matrix contents, then vector elements.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class VectorMatrix : VectorObject, IEquatable<VectorMatrix>
    {
        private readonly Matrix<float> _matrix;
        private readonly float[] _vector;

        /// <summary>
        /// A null matrix passes 1 for both dimensions so the base constructor completes and the
        /// Guard calls below can reject the null; a 2 by 3 matrix needs a vector of length 3.
        /// </summary>
        public VectorMatrix(float[,] matrix, float[] vector) : base(VectorObjectType.Matrix, matrix != null ? matrix.GetLength(0) : 1, matrix != null ? matrix.GetLength(1) : 1)
        {
            Guard.ArgShouldNotBeNull(matrix, nameof(matrix));
            Guard.ArgShouldNotBeNull(vector, nameof(vector));
            Guard.ArgValid(matrix.GetLength(1) == vector.Length, nameof(vector), "Operand must match the matrix columns");

            _matrix = (Matrix<float>)matrix;
            _vector = vector;
        }

        public Matrix<float> Matrix
        {
            get { return _matrix; }
        }

        public float[] Vector
        {
            get { return _vector; }
        }

        public override bool Equals(VectorObject other)
        {
            var equals = base.Equals(other);

            if (equals)
            {
                // The matrix is compared first, and the vector is compared element by element only
                // when the matrices are equal.
                if (other is VectorMatrix matrix && this.MatrixEquals(matrix))
                {
                    return ArrayViews.SequenceEqual(ArrayViews.AsView(Vector), (ArrayView<float>)matrix.Vector);
                }
            }

            return false;
        }

        public bool Equals(VectorMatrix other)
        {
            return ((VectorObject)this).Equals(other);
        }

        private bool MatrixEquals(VectorMatrix other)
        {
            return Matrix.Equals(other.Matrix);
        }
    }
}
