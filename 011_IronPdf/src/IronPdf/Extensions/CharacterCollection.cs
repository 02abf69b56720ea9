/*
 * Wraps a non-null array of lvmwvw entries as an lvmvnj, passing a fixed type value and a cached
 * hash code to the base; typed equality defers to the base comparison.
 */
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a collection of mappings.
    /// </summary>
    internal sealed class CharacterCollection : lvmvnj, IEquatable<CharacterCollection>
    {
        private readonly lvmwvw[] mappings;

        public CharacterCollection(lvmwvw[] Mappings) : this(Mappings, (uint)lvmxrj.dykfqh(0))
        {
        }
        public CharacterCollection(lvmwvw[] Mappings, uint CachedHashCode) : base((uint)lvmxrj.dykfqh(2188), CachedHashCode)
        {
            lvmwvw[] Mappings1 = Mappings;
            // A null array throws here, so CMapDecoders never returns null; the array is kept by
            // reference, not copied.
            if (!(Mappings1 != null))
            {
                throw new ArgumentNullException(lvmxri.dykfqh(407683));
            }
            mappings = Mappings1;
        }

        /// <summary>
        /// Gets all stored mappings.
        /// </summary>
        public lvmwvw[] CMapDecoders => mappings;

        /// <inheritdoc/>
        public bool Equals(CharacterCollection other) => Equals((lvmvnj)other);
    }
}
