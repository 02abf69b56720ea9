/*
 * Wraps a VectorReference as an indirect-reference VectorObject, taking the reference's object
 * number and its Genericity as the generation number, and treats two instances as equal only when
 * both the base fields and the wrapped references match.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class VectorIndirectReference : VectorObject, IEquatable<VectorIndirectReference>
    {
        private readonly VectorReference _reference;

        /// <summary>
        /// With a null reference the base receives 1 for both numbers, so construction reaches the
        /// null check that throws ArgumentNullException.
        /// </summary>
        public VectorIndirectReference(VectorReference reference) : base(VectorObjectType.IndirectReference, reference != null ? reference.ObjectNumber : 1, reference != null ? reference.Genericity : 1)
        {
            var r = reference;
            
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            _reference = r;
        }

        public VectorReference Reference
        {
            get { return _reference; }
        }

        public override bool Equals(VectorObject other)
        {
            var equals = base.Equals(other);
            
            if (equals)
            {
                if (other is VectorIndirectReference indirect)
                {
                    return Reference.Equals(indirect.Reference);
                }
            }
            
            return false;
        }

        public bool Equals(VectorIndirectReference other)
        {
            return ((VectorObject)this).Equals(other);
        }
    }
}
