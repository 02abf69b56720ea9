using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class represent a glyph's name with its widths and indexed CIDs.
    /// </summary>
    [lvmvan]
    internal partial struct FontDescription : IEquatable<FontDescription>
    {
        /// <summary>
        /// Gets the glyph's name.
        /// </summary>
        public string Name { [lvmvan] get; }

        /// <summary>
        /// Gets the widths.
        /// </summary>
        public ushort[] Width { [lvmvan] get; }

        /// <summary>
        /// Gets the indexed CIDs.
        /// </summary>
        public ushort[] IndexedCIDs { [lvmvan] get; }

        /// <summary>
        /// Checks whether two objects are the same.
        /// </summary>
        /// <param name="left">The first object to compare.</param>
        /// <param name="right">The second object to compare.</param>
        /// <returns><value>True</value> if they have same contents; otherwise, <value>False</value>.</returns>
        public static bool operator ==(FontDescription left, FontDescription right) => left.Equals(right);

        /// <summary>
        /// Checks wheter two objects are NOT the same. Opposite as <see cref="operator ==(FontDescription, FontDescription)" />.
        /// </summary>
        /// <param name="left">The first object to compare.</param>
        /// <param name="right">The second object to compare.</param>
        /// <returns><value>True</value> if they have different contents; otherwise, <value>False</value>.</returns>
        public static bool operator !=(FontDescription left, FontDescription right) => (left.Equals(right) ? 1 : 0) == lvmxrj.dykfqh(0);

        /// <inheritdoc/>
        public override int GetHashCode() => lvmvaq.fehwjm(Name, Width, IndexedCIDs);

        /// <inheritdoc/>
        public override string ToString() => Name;
    }
}
