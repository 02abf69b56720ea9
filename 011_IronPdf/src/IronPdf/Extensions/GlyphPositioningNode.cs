using System;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Node holding the glyph positioning records. Equality compares the records element by
    /// element.
    /// </summary>
    internal sealed class GlyphPositioningNode : FontTableNode, System.IEquatable<GlyphPositioningNode>
    {
        private readonly PositioningRecord[] records;
        public GlyphPositioningNode(PositioningRecord[] records) : this(records, FontNodeOptions.None)
        {
        }
        /// <summary>
        /// A null array throws, but an empty array is accepted. The array is stored without a copy,
        /// so later changes to it alter equality and the hash code.
        /// </summary>
        public GlyphPositioningNode(PositioningRecord[] records, FontNodeOptions options) : base(FontTableType.GlyphPositioning, options)
        {
            if (records == null)
            {
                throw new System.ArgumentNullException(EncryptedStrings.Get(646752));
            }

            this.records = records;
        }
        /// <summary>
        /// Gets an array of all the mapping tables from this 'gpos'.
        /// </summary>
        public PositioningRecord[] Records
        {
            get
            {
                return records;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public override bool Equals(FontTableNode other)
        {
            GlyphPositioningNode node = other as GlyphPositioningNode;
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
        public bool Equals(GlyphPositioningNode other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            // The records are compared only after the base fields match.
            if (base.Equals((FontTableNode)other))
            {
                return EquatableArrays.Equal<PositioningRecord>(EquatableArrays.From<PositioningRecord>(Records),
                (EquatableArray<PositioningRecord>)other.Records);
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
            GlyphPositioningNode node = obj as GlyphPositioningNode;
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
            // The hash uses the table type and the records, the same fields that Equals checks.
            return HashCodes.Combine<FontTableType, EquatableArray<PositioningRecord>>(TableType, EquatableArrays.From<PositioningRecord>(Records));
        }
    }
}
