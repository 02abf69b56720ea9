using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A structure encapsulating a  <see cref="T:global::IronPdf.Extensions.VerticesVertex" />.
    ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex</c>.</para>
    /// </summary>
    [Source]
    internal readonly struct VerticesVertex : IEquatable<VerticesVertex>
    {
        /// <summary>
        ///     The empty <see cref="T:global::IronPdf.Extensions.VerticesVertex" />.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.Empty</c>.</para>
        /// </summary>
        public static readonly VerticesVertex Empty;

        /// <summary>
        ///     The x.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.X</c>.</para>
        /// </summary>
        private readonly uint x;

        /// <summary>
        ///     The y.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.Y</c>.</para>
        /// </summary>
        private readonly uint y;

        /// <summary>
        ///     The u.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.U</c>.</para>
        /// </summary>
        private readonly uint z;

        /// <summary>
        ///     The v.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.V</c>.</para>
        /// </summary>
        private readonly uint w;

        /// <summary>
        ///     Initializes a new instance of the <see cref="T:global::IronPdf.Extensions.VerticesVertex" /> struct.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.#ctor</c>.</para>
        /// </summary>
        public VerticesVertex(uint x, uint y, uint u, uint v)
        {
            // The parameters u and v land in fields z and w; the properties U and V read those
            // fields back, so the public order is always x, y, u, v.
            this.x = x;
            this.y = y;
            z = u;
            w = v;
        }

        /// <summary>
        ///     Gets the x.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.X</c>.</para>
        /// </summary>
        public uint X
        {
            [Source]
            get => x;
        }

        /// <summary>
        ///     Gets the y.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.Y</c>.</para>
        /// </summary>
        public uint Y
        {
            [Source]
            get => y;
        }

        /// <summary>
        ///     Gets the u.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.U</c>.</para>
        /// </summary>
        public uint U
        {
            [Source]
            get => z;
        }

        /// <summary>
        ///     Gets the v.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.V</c>.</para>
        /// </summary>
        public uint V
        {
            [Source]
            get => w;
        }

        /// <summary>
        ///     Gets a value indicating whether this <see cref="T:global::IronPdf.Extensions.VerticesVertex" /> differs from <see cref="Empty" />.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.HasValue</c>.</para>
        /// </summary>
        public bool HasValue
        {
            // Empty is the default value, so an instance built with all four components zero
            // reports false here just like one never constructed.
            get => !Equals(Empty);
        }

        /// <summary>
        ///     Implements the ==.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.#op_Equality</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public static bool operator ==(VerticesVertex left, VerticesVertex right)
        {
            return left.Equals(right);
        }

        /// <summary>
        ///     Implements the !=.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.#op_Inequality</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public static bool operator !=(VerticesVertex left, VerticesVertex right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        ///     Determines whether this instance equals the <see cref="VerticesVertex" /> other.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.#Equals</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public bool Equals(VerticesVertex other)
        {
            // All four components must match; equality is purely by value, so two separately built
            // instances with the same numbers are interchangeable as dictionary keys.
            return X == other.X && Y == other.Y && U == other.U && V == other.V;
        }

        /// <summary>
        ///     Gets the hash code.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.GetHashCode</c>.</para>
        /// </summary>
        /// <returns>
        ///     The int.
        /// </returns>
        public override int GetHashCode()
        {
            // Uses the same four components as Equals, keeping equal values on equal hash codes;
            // change both together or lookups break.
            return HashCode.Combine(X, Y, U, V);
        }

        /// <summary>
        ///     Toes the string.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.ToString</c>.</para>
        /// </summary>
        /// <returns>
        ///     The string.
        /// </returns>
        public override string ToString()
        {
            // Seven slots hold four components with a separator between each pair, so there are
            // exactly three separators and none at either end.
            var obj = new string[7];
            obj[0] = FormatComponent(X);
            obj[1] = StringExtensions.Eo44f9;
            obj[2] = FormatComponent(Y);
            obj[3] = StringExtensions.Eo44f9;
            obj[4] = FormatComponent(U);
            obj[5] = StringExtensions.Eo44f9;
            obj[6] = FormatComponent(V);
            return string.Concat(obj);
        }

        /// <summary>
        ///     Formats a single component as padded text.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex.FormatComponent</c>.</para>
        /// </summary>
        /// <returns>
        ///     The string.
        /// </returns>
        private static string FormatComponent(uint num)
        {
            // PadLeft only adds zeros when the formatted text is shorter than two characters; a
            // longer result is kept whole, never truncated.
            var text = num.ToString(StringExtensions.Eo44f0);
            // For example a single-character result becomes "0" followed by that character, while
            // a three-character result stays three characters long.
            return text.PadLeft(2, '0');
        }

        /// <summary>
        ///     The static constructor.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesVertex..cctor</c>.</para>
        /// </summary>
        static VerticesVertex()
        {
        }
    }
}
