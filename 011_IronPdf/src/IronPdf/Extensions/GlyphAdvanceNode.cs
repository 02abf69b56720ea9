using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the value of an advance for a glyph.
    /// </summary>
    internal sealed class GlyphAdvanceNode : FontTableNode, System.IEquatable<GlyphAdvanceNode>
    {
        private readonly AdvanceWidthArray advanceWidths;
        private readonly SideBearing[] leftSideBearings;
        public GlyphAdvanceNode(AdvanceWidthArray advanceWidths, SideBearing[] leftSideBearings) : this(advanceWidths, leftSideBearings,
        FontNodeOptions.None)
        {
        }
        /// <summary>
        /// advanceWidths is stored without a null check, while leftSideBearings must not be null.
        /// The field is assigned before that check, which makes no difference if the constructor
        /// throws.
        /// </summary>
        public GlyphAdvanceNode(AdvanceWidthArray advanceWidths, SideBearing[] leftSideBearings, FontNodeOptions options) :
        base(FontTableType.GlyphAdvance, options)
        {
            this.advanceWidths = advanceWidths;
            if (leftSideBearings == null)
            {
                throw new System.ArgumentNullException(EncryptedStrings.Get(647106));
            }

            this.leftSideBearings = leftSideBearings;
        }
        /// <summary>
        /// Gets the advance width array.
        /// </summary>
        public AdvanceWidthArray AdvanceWidths
        {
            get
            {
                return advanceWidths;
            }
        }

        /// <summary>
        /// Gets the left side bearing array.
        /// </summary>
        public SideBearing[] LeftSideBearings
        {
            get
            {
                return leftSideBearings;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public override bool Equals(FontTableNode other)
        {
            GlyphAdvanceNode node = other as GlyphAdvanceNode;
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
        public bool Equals(GlyphAdvanceNode other)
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

            // This uses the != operator on AdvanceWidthArray. Whether it compares by value or by
            // reference depends on that type.
            if (AdvanceWidths != other.AdvanceWidths)
            {
                return false;
            }

            // The left side bearings are compared element by element.
            return EquatableArrays.Equal<SideBearing>(EquatableArrays.From<SideBearing>(LeftSideBearings),
            (EquatableArray<SideBearing>)other.LeftSideBearings);
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            GlyphAdvanceNode node = obj as GlyphAdvanceNode;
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
            // The hash includes the advance widths and the bearing array elements, the same fields that
            // Equals compares.
            return HashCodes.Combine<FontTableType, AdvanceWidthArray, EquatableArray<SideBearing>>(TableType, AdvanceWidths,
            EquatableArrays.From<SideBearing>(LeftSideBearings));
        }
    }
}
