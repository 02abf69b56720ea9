using System;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a Composite "glyf" node.
    /// </summary>
    internal sealed class CompositeGlyphNode : FontTableNode, System.IEquatable<CompositeGlyphNode>
    {
        private readonly GlyphLocation location;
        public CompositeGlyphNode(GlyphLocation location) : this(location, FontNodeOptions.None)
        {
        }
        /// <summary>
        /// The location is required. Null throws here, so Equals and GetHashCode can use Location
        /// without a null check.
        /// </summary>
        public CompositeGlyphNode(GlyphLocation location, FontNodeOptions options) : base(FontTableType.CompositeGlyph, options)
        {
            if (location == null)
            {
                throw new System.ArgumentNullException(EncryptedStrings.Get(646773));
            }

            this.location = location;
        }

        /// <summary>
        /// Gets the "loca" from this "glyf".
        /// </summary>
        public GlyphLocation Location
        {
            get
            {
                return location;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public override bool Equals(FontTableNode other)
        {
            CompositeGlyphNode node = other as CompositeGlyphNode;
            if (node != null)
            {
                return Equals(node);
            }

            return false;
        }
        
        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public bool Equals(CompositeGlyphNode other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            // The base fields are checked first; the location is compared only when they match.
            if (base.Equals((FontTableNode)other))
            {
                return Location.Equals(other.Location);
            }

            return false;
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            CompositeGlyphNode node = obj as CompositeGlyphNode;
            if (node != null)
            {
                return Equals(node);
            }

            return false;
        }
        
        /// <summary>
        /// Gets the hash code for this tag instance.
        /// </summary>
        /// <returns>The hash code for this tag instance.</returns>
        public override int GetHashCode()
        {
            // The table type and the location are hashed, matching the fields that Equals
            // compares.
            return HashCodes.Combine<FontTableType, GlyphLocation>(TableType, Location);
        }
    }
}
