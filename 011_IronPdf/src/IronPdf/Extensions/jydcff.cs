using System;

namespace IronPdf.Extensions
{
    internal readonly struct jydcff : IEquatable<jydcff>
    {
        /// <summary>
        /// The coordinates are floats with no range check. Any float, including NaN or infinity, is
        /// stored as given.
        /// </summary>
        private readonly float x;
        private readonly float y;
        private readonly jydccx value;

        /// <summary>
        /// Creates a new instance of the <see cref="jydcff"/> struct.
        /// </summary>
        /// <param name="x">The value for the <see cref="X"/> property.</param>
        /// <param name="y">The value for the <see cref="Y"/> property.</param>
        /// <param name="value">The value for the <see cref="Value"/> property.</param>
        public jydcff(float x, float y, jydccx value)
        {
            this.x = x;
            this.y = y;
            this.value = value;
        }

        /// <summary>
        /// Gets the X coordinate.
        /// </summary>
        public float X
        {
            get
            {
                return x;
            }
        }

        /// <summary>
        /// Gets the Y coordinate.
        /// </summary>
        public float Y
        {
            get
            {
                return y;
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public jydccx Value
        {
            get
            {
                return value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether left and right are equal.
        /// </summary>
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        public static bool operator ==(jydcff left, jydcff right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Gets a value indicating whether left and right are not equal.
        /// </summary>
        /// <param name="left">The left side.</param>
        /// <param name="right">The right side.</param>
        public static bool operator !=(jydcff left, jydcff right)
        {
            return !left.Equals(right);
        }

        /// <inheritdoc/>
        public bool Equals(jydcff other)
        {
            // Float == means a NaN coordinate makes the value unequal to itself. Value is compared
            // with jydccx's own == operator.
            return
                this.X == other.X
                && this.Y == other.Y
                && this.Value == other.Value;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // All three parts are hashed, so keep this list in step with the fields compared in
            // Equals.
            return HashCode.Combine(this.X, this.Y, this.Value);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return $"{nameof(X)}: {this.X}, {nameof(Y)}: {this.Y}, {nameof(Value)}: {this.Value}";
        }
    }
}
