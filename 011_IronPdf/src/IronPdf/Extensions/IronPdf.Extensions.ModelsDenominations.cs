using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A structure encapsulating a  <see cref="T:global::IronPdf.Extensions.ModelsDenominations" />.
    ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations</c>.</para>
    /// </summary>
    [Source]
    internal readonly struct ModelsDenominations : IEquatable<ModelsDenominations>
    {
        /// <summary>
        ///     The n.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.N</c>.</para>
        /// </summary>
        private readonly uint n;

        /// <summary>
        ///     The e.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.E</c>.</para>
        /// </summary>
        private readonly uint e;

        /// <summary>
        ///     The p.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.P</c>.</para>
        /// </summary>
        private readonly uint p;

        /// <summary>
        ///     Gets the n.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.N</c>.</para>
        /// </summary>
        public uint N
        {
            [Source]
            get => n;
        }

        /// <summary>
        ///     Gets the e.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.E</c>.</para>
        /// </summary>
        public uint E
        {
            [Source]
            get => e;
        }

        /// <summary>
        ///     Gets the p.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.P</c>.</para>
        /// </summary>
        public uint P
        {
            [Source]
            get => p;
        }

        /// <summary>
        ///     Implements the ==.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.#op_Equality</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public static bool operator ==(ModelsDenominations left, ModelsDenominations right)
        {
            return left.Equals(right);
        }

        /// <summary>
        ///     Implements the !=.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.#op_Inequality</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public static bool operator !=(ModelsDenominations left, ModelsDenominations right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        ///     Determines whether this instance equals the <see cref="ModelsDenominations" /> other.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.#Equals</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public bool Equals(ModelsDenominations other)
        {
            // Components are checked in the order N, E, P and the method stops at the first
            // mismatch.
            var num = N;
            if (num.Equals(other.N))
            {
                num = E;
                // Only when N and E both match does P decide the result.
                if (num.Equals(other.E)) return P.Equals(other.P);
            }

            return false;
        }

        /// <summary>
        ///     Gets the hash code.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.GetHashCode</c>.</para>
        /// </summary>
        /// <returns>
        ///     The int.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the same three components Equals checks, in the same order, so equal values
            // hash alike.
            return HashCode.Combine(N, E, P);
        }

        /// <summary>
        ///     Toes the string.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsDenominations.ToString</c>.</para>
        /// </summary>
        /// <returns>
        ///     The string.
        /// </returns>
        public override string ToString()
        {
            // N, E and P fill placeholders 0, 1 and 2 of the returned format string, in that
            // order.
            return string.Format(StringExtensions.Ec7fa(), N, E, P);
        }
    }
}
