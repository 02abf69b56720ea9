using System;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Node holding the glyph substitution records. Equality compares the records element by
    /// element.
    /// </summary>
    internal sealed class GlyphSubstitutionNode : FontTableNode, System.IEquatable<GlyphSubstitutionNode>
    {
        private readonly SubstitutionRecord[] records;
        public GlyphSubstitutionNode(SubstitutionRecord[] records) : this(records, FontNodeOptions.None)
        {
        }
        /// <summary>
        /// A null array throws, but an empty array is accepted. The array is stored without a copy,
        /// so later changes to it alter equality and the hash code.
        /// </summary>
        public GlyphSubstitutionNode(SubstitutionRecord[] records, FontNodeOptions options) : base(FontTableType.GlyphSubstitution, options)
        {
            if (records == null)
            {
                throw new System.ArgumentNullException(EncryptedStrings.Get(646771));
            }

            this.records = records;
        }
        /// <summary>
        /// Gets an array of all the mapping tables from this 'gsub'.
        /// </summary>
        public SubstitutionRecord[] Records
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
            GlyphSubstitutionNode node = other as GlyphSubstitutionNode;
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
        public bool Equals(GlyphSubstitutionNode other)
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
                return EquatableArrays.Equal<SubstitutionRecord>(EquatableArrays.From<SubstitutionRecord>(Records),
                (EquatableArray<SubstitutionRecord>)other.Records);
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
            GlyphSubstitutionNode node = obj as GlyphSubstitutionNode;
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
            return HashCodes.Combine<FontTableType, EquatableArray<SubstitutionRecord>>(TableType, EquatableArrays.From<SubstitutionRecord>(Records));
        }
    }
}
