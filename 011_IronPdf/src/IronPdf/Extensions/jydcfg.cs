using System;

namespace IronPdf.Extensions
{
    internal readonly struct jydcfg : IEquatable<jydcfg>
    {
        /// <summary>
        /// Target is the first of three parts that together decide equality and hashing.
        /// </summary>
        private readonly jydccv target;
        private readonly uint referenceType;
        private readonly uint generation;

        /// <summary>
        /// Creates a new instance of the <see cref="jydcfg"/> struct.
        /// </summary>
        /// <param name="target">The value for the <see cref="Target"/> property.</param>
        /// <param name="referenceType">The value for the <see cref="ReferenceType"/> property.</param>
        /// <param name="generation">The value for the <see cref="Generation"/> property.</param>
        public jydcfg(jydccv target, uint referenceType, uint generation)
        {
            this.target = target;
            this.referenceType = referenceType;
            this.generation = generation;
        }

        /// <summary>
        /// Gets the object.
        /// </summary>
        public jydccv Target
        {
            get
            {
                return target;
            }
        }

        /// <summary>
        /// Gets the type of reference to the object.
        /// </summary>
        public uint ReferenceType
        {
            get
            {
                return referenceType;
            }
        }

        /// <summary>
        /// Gets the generation number of the object.
        /// </summary>
        public uint Generation
        {
            get
            {
                return generation;
            }
        }

        /// <summary>
        /// Gets a value indicating whether left and right are equal.
        /// </summary>
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        public static bool operator ==(jydcfg left, jydcfg right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Gets a value indicating whether left and right are not equal.
        /// </summary>
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        public static bool operator !=(jydcfg left, jydcfg right)
        {
            return !left.Equals(right);
        }

        /// <inheritdoc/>
        public bool Equals(jydcfg other)
        {
            // All three parts must match. Two references to the same Target with a different
            // ReferenceType or Generation are not equal.
            return
                this.Target.Equals(other.Target)
                && this.ReferenceType.Equals(other.ReferenceType)
                && this.Generation.Equals(other.Generation);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // The same three parts feed the hash as feed Equals, so equal values hash alike.
            return HashCode.Combine(this.Target, this.ReferenceType, this.Generation);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Target is formatted with its own ToString.
            return $"{nameof(Target)}: {this.Target}, {nameof(ReferenceType)}: {this.ReferenceType}, {nameof(Generation)}: {this.Generation}";
        }
    }
}
