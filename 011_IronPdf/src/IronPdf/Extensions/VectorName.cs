/*
 * A name-typed VectorObject whose value is stored as the object number, with a generation number;
 * equality is the base comparison.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class VectorName : VectorObject, IEquatable<VectorName>
    {
        public VectorName(int value, int generation) : base(VectorObjectType.Name, value, generation)
        {
            
        }

        public bool Equals(VectorName other)
        {
           return base.Equals(other);
        }
    }
}
