/*
 * A span of Matrix format holding a matrix and a vector. The matrix's row count becomes the offset
 * and its column count becomes the count, so both dimensions must pass the base range check.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TextMatrix : TextSpan, IEquatable<TextMatrix>
    {
        private readonly Grid<float> matrix;
        private readonly float[] vector;

        /// <summary>
        /// The placeholder 1 lets a null matrix reach the Require checks below without failing
        /// while the base arguments are computed.
        /// </summary>
        public TextMatrix(float[,] matrix, float[] vector) : base(TextSpanFormat.Matrix,
            matrix != null ? matrix.GetLength(0) : 1,
            matrix != null ? matrix.GetLength(1) : 1)
        {
            Require.NotNull(matrix, nameof(matrix));
            Require.NotNull(vector, nameof(vector));
            // A 3-by-4 matrix, for example, needs a vector of exactly 4 elements.
            Require.That(matrix.GetLength(1) == vector.Length, nameof(vector),
                "Length must match the matrix column count.");

            this.matrix = (Grid<float>)matrix;
            this.vector = vector;
        }

        public Grid<float> Matrix
        {
            get { return matrix; }
        }

        public float[] Vector
        {
            get { return vector; }
        }

        /// <summary>
        /// Equality requires matching base fields, then the same subtype, then an equal matrix, and
        /// finally an element-by-element comparison of the vectors.
        /// </summary>
        public override bool Equals(TextSpan other)
        {
            if (!base.Equals(other))
                return false;
            if (!(other is TextMatrix textMatrix))
                return false;
            if (!MatrixEquals(textMatrix))
                return false;

            return Sequences.AreEqual(Sequences.View(Vector), (SequenceView<float>)textMatrix.Vector);
        }

        public bool Equals(TextMatrix other) => Equals((TextSpan)other);

        private bool MatrixEquals(TextMatrix other) => Matrix.Equals(other.Matrix);
    }
}
