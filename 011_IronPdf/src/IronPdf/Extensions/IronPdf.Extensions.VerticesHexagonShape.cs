using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A structure encapsulating a  <see cref="T:global::IronPdf.Extensions.VerticesHexagonShape" />.
    ///     <para>Source: <c>global::IronPdf.Extensions.VerticesHexagonShape</c>.</para>
    /// </summary>
    [Source]
    internal readonly partial struct VerticesHexagonShape : IEquatable<VerticesHexagonShape>
    {
        /// <summary>
        ///     The owner.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesHexagonShape.Owner</c>.</para>
        /// </summary>
        private readonly VerticesVertex owner;

        /// <summary>
        ///     The children.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesHexagonShape.Children</c>.</para>
        /// </summary>
        private readonly VerticesKey[] children;

        /// <summary>
        ///     Initializes a new instance of the <see cref="T:global::IronPdf.Extensions.VerticesHexagonShape" /> struct.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesHexagonShape.#ctor</c>.</para>
        /// </summary>
        public VerticesHexagonShape(VerticesVertex owner, VerticesKey[] children)
        {
            // The owner is stored before the null check, but a thrown exception abandons the whole
            // struct, so no half-built value escapes.
            this.owner = owner;
            var array = children;
            // A null children array is rejected; an empty array is accepted and stored as given.
            if (Equals(children, null))
            {
                throw new ArgumentNullException("children");
            }

            // The caller's array is stored by reference, so later writes to it by the caller show
            // through Children.
            this.children = array;
        }

        /// <summary>
        ///     Gets the owner.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesHexagonShape.Owner</c>.</para>
        /// </summary>
        public VerticesVertex Owner
        {
            [Source]
            get => owner;
        }

        /// <summary>
        ///     Gets the children.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesHexagonShape.Children</c>.</para>
        /// </summary>
        public VerticesKey[] Children
        {
            [Source]
            get => children;
        }

        /// <summary>
        ///     Gets the hash code.
        ///     <para>Source: <c>global::IronPdf.Extensions.VerticesHexagonShape.GetHashCode</c>.</para>
        /// </summary>
        /// <returns>
        ///     The int.
        /// </returns>
        public override int GetHashCode()
        {
            // Children is combined by array reference, not by contents, so two shapes with equal
            // but separate arrays usually hash differently.
            return HashCode.Combine(Owner, Children);
        }
    }
}
