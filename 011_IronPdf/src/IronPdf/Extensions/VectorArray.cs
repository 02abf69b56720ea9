/*
 * Holds an array of VectorElement values as an array-typed VectorObject whose object and
 * generation numbers both come from the element count, and extends the base equality with an
 * in-order element comparison.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class VectorArray : VectorObject, IEquatable<VectorArray>
    {
        private readonly VectorElement[] _elements;

        /// <summary>
        /// A null array passes 1 for both numbers so the base constructor gets past its range
        /// checks and the body can throw ArgumentNullException; an empty array gives 0, below the
        /// minimum object number of 1.
        /// </summary>
        public VectorArray(VectorElement[] elements) : base(VectorObjectType.Array, elements != null ? elements.Length : 1, elements != null ? elements.Length : 1)
        {
            var e = elements;

            if (elements == null)
            {
                throw new ArgumentNullException(nameof(elements));
            }

            _elements = e;
        }

        public VectorElement[] Elements
        {
            get { return _elements; }
        }

        public override bool Equals(VectorObject other)
        {
            var equals = base.Equals(other);

            if (equals)
            {
                if (other is VectorArray array)
                {
                    // Reached only after the base check has matched type and element count, so
                    // this compares the elements themselves in order.
                    return ArrayViews.SequenceEqual(ArrayViews.AsView(Elements), (ArrayView<VectorElement>)array.Elements);
                }
            }

            return false;
        }

        public bool Equals(VectorArray other)
        {
            return ((VectorObject)this).Equals(other);
        }
    }
}
