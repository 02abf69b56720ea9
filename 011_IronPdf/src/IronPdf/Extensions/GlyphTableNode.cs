using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a Truetype font "glyf" node.
    /// </summary>
    internal sealed partial class GlyphTableNode : FontTableNode, System.IEquatable<GlyphTableNode>
    {
        private readonly int contourCount;
        private readonly string fontName;
        private readonly string fontPath;
        private readonly int offset;
        private readonly HorizontalMetricRecord[] horizontalMetrics;
        /// <summary>
        /// These overloads pass offset 0 and null name and path when those are left out. The
        /// constructor they all forward to lives in another part of this partial class.
        /// </summary>
        public GlyphTableNode(HorizontalMetricRecord[] horizontalMetrics) : this(0, (string)null,
        (string)null, horizontalMetrics, FontNodeOptions.None)
        {
        }
        public GlyphTableNode(string fontName, string fontPath, HorizontalMetricRecord[] horizontalMetrics) : this(
        0, fontName, fontPath, horizontalMetrics, FontNodeOptions.None)
        {
        }
        public GlyphTableNode(int offset, string fontName, string fontPath, HorizontalMetricRecord[] horizontalMetrics) :
        this(offset, fontName, fontPath, horizontalMetrics, FontNodeOptions.None)
        {
        }
        public GlyphTableNode(HorizontalMetricRecord[] horizontalMetrics, FontNodeOptions options) : this(0, (
        string)null, (string)null, horizontalMetrics, options)
        {
        }
        public GlyphTableNode(string fontName, string fontPath, HorizontalMetricRecord[] horizontalMetrics, FontNodeOptions options) : this(0, fontName, fontPath, horizontalMetrics, options)
        {
        }
        /// <summary>
        /// The number of contours. If the number of contours is greater than or equal to zero, 
        /// this is a simple glyph; if negative, this is a composite glyph.
        /// </summary>
        public int ContourCount
        {
            get
            {
                return contourCount;
            }
        }

        /// <summary>
        /// Gets the name of the font.
        /// </summary>
        public string FontName
        {
            get
            {
                return fontName;
            }
        }

        /// <summary>
        /// Gets the path to the font.
        /// </summary>
        public string FontPath
        {
            get
            {
                return fontPath;
            }
        }

        /// <summary>
        /// The offset of this node within its .ttf.
        /// </summary>
        public int Offset
        {
            get
            {
                return offset;
            }
        }

        /// <summary>
        /// Gets the horizontal metrics of this table.
        /// </summary>
        public HorizontalMetricRecord[] HorizontalMetrics
        {
            get
            {
                return horizontalMetrics;
            }
        }

        /// <summary>
        /// Returns a value that indicates whether the other parameter is equal to this one.
        /// </summary>
        /// <param name="other">A node to compare with this node.</param>
        /// <returns>true if the current object is equal to the other parameter, otherwise false.</returns>
        public override bool Equals(FontTableNode other)
        {
            GlyphTableNode node = other as GlyphTableNode;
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
        public bool Equals(GlyphTableNode other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            // The contour count is compared next to the base fields. Its sign separates simple
            // glyphs from composite ones, so a simple and a composite glyph never compare equal.
            if (!base.Equals((FontTableNode)other) || ContourCount != other.ContourCount)
            {
                return false;
            }

            // string.Equals is ordinal and treats two nulls as equal, so two nodes built without a
            // name or path can still match.
            if (!string.Equals(FontName, other.FontName))
            {
                return false;
            }

            if (!string.Equals(FontPath, other.FontPath))
            {
                return false;
            }

            if (Offset != other.Offset)
            {
                return false;
            }

            // The metric arrays are compared element by element, not by reference.
            return EquatableArrays.Equal<HorizontalMetricRecord>(EquatableArrays.From<HorizontalMetricRecord>(HorizontalMetrics), (EquatableArray<HorizontalMetricRecord>)other.HorizontalMetrics);
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            GlyphTableNode node = obj as GlyphTableNode;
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
            // Hashes every member that Equals compares, which keeps equal nodes on the same hash.
            return HashCodes.Combine<FontTableType, int, string, string, int, EquatableArray<HorizontalMetricRecord>>(
            TableType, ContourCount, FontName, FontPath, Offset, EquatableArrays.From<HorizontalMetricRecord>(HorizontalMetrics));
        }
        /// <summary>
        /// Helper that flags a record whose value count differs from ExpectedCount. Used to require
        /// that all records hold the same number of values.
        /// </summary>
        private sealed class ValueCountFilter
        {
            public int ExpectedCount;
            public ValueCountFilter()
            {
            }

            internal bool HasDifferentCount(HorizontalMetricRecord record)
            {
                ushort[] values = record.Values;
                int count;
                // A null Values array counts as zero values, so it matches an ExpectedCount of 0
                // instead of throwing.
                if (values == null)
                {
                    count = 0;
                }
                else
                {
                    count = values.Length;
                }

                return count != ExpectedCount;
            }
        }
    }
}
