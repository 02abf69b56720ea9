/*
 * Base for the vector object kinds, holding a type tag, an object number of at least 1 and a
 * generation number of at least 0, all fixed at construction. Subclasses call the virtual Equals
 * first and add their own content comparison only when it returns true.
 */
namespace IronPdf.Extensions
{
    using System;

    internal abstract class VectorObject : IEquatable<VectorObject>
    {
        private readonly VectorObjectType _type;
        private readonly int _objectNumber;
        private readonly int _generationNumber;

        protected VectorObject(VectorObjectType type, int objectNumber, int generationNumber)
        {
            // Both numbers have to lie in range; the object number begins at 1 and the generation
            // number at 0, so values below those are rejected.
            Guard.ArgInRange(objectNumber, 1, Int32Table.Get(42), nameof(objectNumber));
            Guard.ArgInRange(generationNumber, 0, Int32Table.Get(42), nameof(generationNumber));
            
            _type = type;
            _objectNumber = objectNumber;
            _generationNumber = generationNumber;
        }

        public VectorObjectType Type
        {
            get { return _type; }
        }

        public int ObjectNumber
        {
            get { return _objectNumber; }
        }

        public int GenerationNumber
        {
            get { return _generationNumber; }
        }

        /// <summary>
        /// The same instance is equal and null is unequal; otherwise all three fields must match,
        /// so objects of different kinds never compare equal even when their numbers match.
        /// </summary>
        public virtual bool Equals(VectorObject other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other == null)
            {
                return false;
            }
            
            return this.Type == other.Type
                   && this.ObjectNumber == other.ObjectNumber
                   && this.GenerationNumber == other.GenerationNumber;
        }
    }
}
