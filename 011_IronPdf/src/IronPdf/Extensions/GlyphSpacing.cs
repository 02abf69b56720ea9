using System;

namespace IronPdf.Extensions
{
    internal readonly struct GlyphSpacing : IEquatable<GlyphSpacing>
    {
        /// <summary>
        /// Offset is a ushort, so positions range from 0 to 65535.
        /// </summary>
        private readonly ushort offset;
        private readonly float space;

        /// <summary>
        /// Creates a new instance of the <see cref="GlyphSpacing"/> struct.
        /// </summary>
        /// <param name="offset">The value for the <see cref="Offset"/> property.</param>
        /// <param name="space">The value for the <see cref="Space"/> property.</param>
        public GlyphSpacing(ushort offset, float space)
        {
            this.offset = offset;
            this.space = space;
        }

        /// <summary>
        /// Gets the position of the glyph in the array of character codes.
        /// </summary>
        public ushort Offset
        {
            get
            {
                return offset;
            }
        }

        /// <summary>
        /// Gets the spacing override.
        /// </summary>
        public float Space
        {
            get
            {
                return space;
            }
        }

        /// <summary>
        /// Gets a value indicating whether left and right are equal.
        /// </summary>
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        public static bool operator ==(GlyphSpacing left, GlyphSpacing right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Gets a value indicating whether left and right are not equal.
        /// </summary>
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        public static bool operator !=(GlyphSpacing left, GlyphSpacing right)
        {
            return !left.Equals(right);
        }

        /// <inheritdoc/>
        public bool Equals(GlyphSpacing other)
        {
            // Space is compared with float ==. A NaN Space makes a value unequal even to itself,
            // and 0.0 equals -0.0.
            return this.Offset == other.Offset && this.Space == other.Space;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Both parts are hashed, so instances that differ only in Space usually land in
            // different buckets.
            return HashCode.Combine(this.Offset, this.Space);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return $"{nameof(Offset)}: {this.Offset}, {nameof(Space)}: {this.Space}";
        }
    }
}
