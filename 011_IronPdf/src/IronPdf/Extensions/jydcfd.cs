using System;

namespace IronPdf.Extensions
{
    internal readonly partial struct jydcfd : IEquatable<jydcfd>
    {
        /// <summary>
        /// The key is a rectangle value. Its default (all zeros) is allowed here.
        /// </summary>
        private readonly jydcfc key;
        private readonly jydcex[] value;

        /// <summary>
        /// Creates a new instance of the <see cref="jydcfd"/> struct.
        /// </summary>
        /// <param name="key">The value for the <see cref="Key"/> property.</param>
        /// <param name="value">The value for the <see cref="Value"/> property.</param>
        public jydcfd(jydcfc key, jydcex[] value)
        {
            this.key = key;
            // Only the array is checked for null. An empty array is accepted.
            this.value = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary>
        /// Gets the key.
        /// </summary>
        public jydcfc Key
        {
            get
            {
                return key;
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public jydcex[] Value
        {
            get
            {
                return value;
            }
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // The array part is hashed by reference, so equal contents in separate arrays do not
            // give equal hashes.
            return HashCode.Combine(this.Key, this.Value);
        }
    }
}
