using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// This class represent an alias for a font key.
    /// </summary>
    [lvmvan]
    internal partial struct FontAlias : IEquatable<FontAlias>
    {
        /// <summary>
        /// All three indices get the same helper value, so an alias built from a name alone equals
        /// another built the same way with the same name.
        /// </summary>
        public FontAlias(string name) : this(name, (ushort)lvmxrj.dykfqh(0), (ushort)lvmxrj.dykfqh(0), (ushort)lvmxrj.dykfqh(0))
        {
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name { [lvmvan] get; }

        /// <summary>
        /// Gets the first index.
        /// </summary>
        public ushort Index0 { [lvmvan] get; }

        /// <summary>
        /// Gets the second index.
        /// </summary>
        public ushort Index1 { [lvmvan] get; }

        /// <summary>
        /// Gets the third index.
        /// </summary>
        public ushort Index2 { [lvmvan] get; }

        /// <summary>
        /// Checks whether two objects are the same or different.
        /// </summary>
        /// <param name="left">The first object to compare.</param>
        /// <param name="right">The second object to compare.</param>
        /// <returns><value>True</value> if they have same contents; otherwise, <value>False</value>.</returns>
        public static bool operator ==(FontAlias left, FontAlias right) => left.Equals(right);

        /// <summary>
        /// Checks whether two objects are NOT the same or different. Opposite as <see cref="operator ==(FontAlias, FontAlias)" />.
        /// </summary>
        /// <param name="left">The first object to compare.</param>
        /// <param name="right">The second object to compare.</param>
        /// <returns><value>True</value> if they have different contents; otherwise, <value>False</value>.</returns>
        public static bool operator !=(FontAlias left, FontAlias right) => (left.Equals(right) ? 1 : 0) == lvmxrj.dykfqh(0);

        /// <inheritdoc/>
        public bool Equals(FontAlias other) => Name == other.Name && Index0 == other.Index0 && Index1 == other.Index1 && Index2 == other.Index2;

        /// <inheritdoc/>
        public override int GetHashCode() => lvmvaq.fehwjm(Name, Index0, Index1, Index2);

        /// <inheritdoc/>
        public override string ToString()
        {
            // The format string receives the name followed by the three indices in order.
            return string.Format(lvmxri.dykfqh(408018), 
                Name, 
                Index0, 
                Index1, 
                Index2);
        }
    }
}
