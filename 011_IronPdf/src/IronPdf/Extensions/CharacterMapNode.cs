using System;
using System.Collections.Generic;
using System.Linq;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a Truetype font 'cmap' node.
    /// </summary>
    internal sealed class CharacterMapNode : FontTableNode, System.IEquatable<CharacterMapNode>
    {
        private readonly ushort entryCount;
        private readonly EncodingRecord[] encodingRecords;
        public CharacterMapNode(EncodingRecord[] encodingRecords) : this(encodingRecords, FontNodeOptions.None)
        {
        }
        public CharacterMapNode(EncodingRecord[] encodingRecords, FontNodeOptions options) : base(
        FontTableType.CharacterMap, options)
        {
            // Needs at least one record, because the entry count is read from the first one.
            Guard.NotNull<EncodingRecord[]>(encodingRecords, EncryptedStrings.Get(646765));
            Guard.IsTrue(encodingRecords.Length > 0,
            EncryptedStrings.Get(646765), EncryptedStrings.Get(646676));
            // Stored as ushort, so a length above 65535 would wrap. For example, 65536 entries
            // would be stored as 0.
            entryCount = (ushort)encodingRecords[0].Entries.Length;
            // Every record must have exactly as many entries as the first one. EntryCount is set
            // before this check because HasDifferentEntryCount reads it.
            Guard.IsFalse(System.Linq.Enumerable.Any<EncodingRecord>((System.Collections.Generic.IEnumerable<EncodingRecord>)
            encodingRecords, new System.Func<EncodingRecord, bool>(HasDifferentEntryCount)),
            EncryptedStrings.Get(646765), EncryptedStrings.Get(646710));
            this.encodingRecords = encodingRecords;
        }
        /// <summary>
        /// Returns the number of entries in each EncodingRecord.
        /// </summary>
        public ushort EntryCount
        {
            get
            {
                return entryCount;
            }
        }

        /// <summary>
        /// Returns an array of all EncodingRecord contained within this CmapTable.
        /// </summary>
        public EncodingRecord[] EncodingRecords
        {
            get
            {
                return encodingRecords;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public override bool Equals(FontTableNode other)
        {
            CharacterMapNode node = other as CharacterMapNode;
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
        public bool Equals(CharacterMapNode other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            if (!base.Equals((FontTableNode)other))
            {
                return false;
            }

            // The entry count is a cheap first test before the full record arrays are compared.
            if (EntryCount != other.EntryCount)
            {
                return false;
            }

            return EquatableArrays.Equal<EncodingRecord>(EquatableArrays.From<EncodingRecord>(EncodingRecords),
            (EquatableArray<EncodingRecord>)other.EncodingRecords);
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            CharacterMapNode node = obj as CharacterMapNode;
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
            return HashCodes.Combine<FontTableType, ushort, EquatableArray<EncodingRecord>>(TableType, EntryCount,
            EquatableArrays.From<EncodingRecord>(EncodingRecords));
        }
        
        private bool HasDifferentEntryCount(EncodingRecord record)
        {
            // The comparison uses the full int length against the ushort count.
            return record.Entries.Length != EntryCount;
        }
    }
}
