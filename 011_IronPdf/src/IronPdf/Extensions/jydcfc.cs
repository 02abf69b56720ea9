using System;

namespace IronPdf.Extensions
{
    internal readonly partial struct jydcfc : IEquatable<jydcfc>
    {
        /// <summary>
        /// The default value.
        /// </summary>
        public static readonly jydcfc Default = default(jydcfc);

        /// <summary>
        /// All four parts are unsigned, so a negative coordinate or size cannot be stored.
        /// </summary>
        private readonly uint x;
        private readonly uint y;
        private readonly uint width;
        private readonly uint height;

        /// <summary>
        /// Creates a new instance of the <see cref="jydcfc"/> struct.
        /// </summary>
        /// <param name="x">The value for the <see cref="X"/> property.</param>
        /// <param name="y">The value for the <see cref="Y"/> property.</param>
        /// <param name="width">The value for the <see cref="Width"/> property.</param>
        /// <param name="height">The value for the <see cref="Height"/> property.</param>
        public jydcfc(uint x, uint y, uint width, uint height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Gets the X coordinate.
        /// </summary>
        public uint X
        {
            get
            {
                return x;
            }
        }

        /// <summary>
        /// Gets the Y coordinate.
        /// </summary>
        public uint Y
        {
            get
            {
                return y;
            }
        }

        /// <summary>
        /// Gets the width.
        /// </summary>
        public uint Width
        {
            get
            {
                return width;
            }
        }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public uint Height
        {
            get
            {
                return height;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance differs from the default instance.
        /// </summary>
        public bool HasValue
        {
            get
            {
                // The all-zero value counts as absent. A real rectangle at 0, 0 with zero width
                // and height therefore also reports false.
                return !this.Equals(Default);
            }
        }

        /// <summary>
        /// Gets a value indicating whether left and right are equal.
        /// </summary>
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        public static bool operator ==(jydcfc left, jydcfc right)
        {
            // Both operators route through Equals, so == and != always agree with it.
            return left.Equals(right);
        }

        /// <summary>
        /// Gets a value indicating whether left and right are not equal.
        /// </summary>
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        public static bool operator !=(jydcfc left, jydcfc right)
        {
            return !left.Equals(right);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return HashCode.Combine(this.X, this.Y, this.Width, this.Height);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // The output is four comma-separated hex fields in X, Y, Width, Height order. For
            // example, (0, 255, 16, 4096) gives "0000, 00FF, 0010, 1000".
            return FormatString(this.X) + ", " +
                FormatString(this.Y) + ", " +
                FormatString(this.Width) + ", " +
                FormatString(this.Height);
        }

        private static string FormatString(uint value)
        {
            // "X4" writes uppercase hex with at least four digits, and larger values keep every
            // digit. For example, 255 gives "00FF" and 70000 gives "11170".
            return value.ToString("X4").PadLeft(4, '0');
        }
    }
}
