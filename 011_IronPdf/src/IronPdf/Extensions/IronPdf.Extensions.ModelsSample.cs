using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A structure encapsulating a  <see cref="T:global::IronPdf.Extensions.ModelsSample" />.
    ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample</c>.</para>
    /// </summary>
    [Source]
    internal readonly struct ModelsSample : IEquatable<ModelsSample>
    {
        /// <summary>
        ///     The x.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.X</c>.</para>
        /// </summary>
        private readonly float x;

        /// <summary>
        ///     The y.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.Y</c>.</para>
        /// </summary>
        private readonly float y;

        /// <summary>
        ///     The count.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.Count</c>.</para>
        /// </summary>
        private readonly int count;

        /// <summary>
        ///     Gets the x.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.X</c>.</para>
        /// </summary>
        public float X
        {
            [Source]
            get => x;
        }

        /// <summary>
        ///     Gets the y.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.Y</c>.</para>
        /// </summary>
        public float Y
        {
            [Source]
            get => y;
        }

        /// <summary>
        ///     Gets the count.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.Count</c>.</para>
        /// </summary>
        public int Count
        {
            [Source]
            get => count;
        }

        /// <summary>
        ///     Implements the ==.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.#op_Equality</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public static bool operator ==(ModelsSample left, ModelsSample right)
        {
            return left.Equals(right);
        }

        /// <summary>
        ///     Implements the !=.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.#op_Inequality</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public static bool operator !=(ModelsSample left, ModelsSample right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        ///     Determines whether this instance equals the <see cref="ModelsSample" /> other.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.#Equals</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public bool Equals(ModelsSample other)
        {
            // X is checked first and a mismatch returns at once, before Y or Count are read.
            var num = X;
            var num2 = other.X;
            if (num != num2)
                return false;
            // The float comparisons are exact, so a NaN in X or Y makes the sample unequal even to
            // itself.
            if (Y == other.Y)
                return Count == other.Count;
            return false;
        }

        /// <summary>
        ///     Gets the hash code.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.GetHashCode</c>.</para>
        /// </summary>
        /// <returns>
        ///     The int.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes X, Y and Count, the same fields Equals compares, so equal samples share a
            // hash code.
            return HashCode.Combine(X, Y, Count);
        }

        /// <summary>
        ///     Toes the string.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsSample.ToString</c>.</para>
        /// </summary>
        /// <returns>
        ///     The string.
        /// </returns>
        public override string ToString()
        {
            // X, Y and Count fill placeholders 0, 1 and 2; the floats are formatted with the
            // current culture.
            return string.Format(StringExtensions.SampleFormat, X, Y, Count);
        }
    }
}
