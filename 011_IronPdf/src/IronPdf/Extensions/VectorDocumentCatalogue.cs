/*
 * Marks a VectorObject as the document catalogue; it adds no state, so equality rests wholly on
 * the base type, object number and generation number.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class VectorDocumentCatalogue : VectorObject, IEquatable<VectorDocumentCatalogue>
    {
        public VectorDocumentCatalogue(int bits, int generation) : base(VectorObjectType.DocumentCatalogue, bits, generation)
        {
            
        }

        public bool Equals(VectorDocumentCatalogue other)
        {
            return base.Equals(other);
        }
    }
}
