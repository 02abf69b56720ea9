using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A format 4 subtable of the &#39;cmap&#39; table.
    /// </summary>
    internal sealed class CharacterMapSubtable : OpenTypeTable
    {
        public vswpwv Encoding;
        /// <summary>Gets the subtable format.</summary>
        public ushort Format;
        /// <summary>Gets the length of the subtable.</summary>
        public ushort Length;
        /// <summary>Gets the language.</summary>
        public ushort Language;

        /// <summary>Gets twice the number of segments.</summary>
        public ushort SegmentCountTimesTwo;
        /// <summary>Gets the search range.</summary>
        public ushort SearchRange;
        /// <summary>Gets the entry selector.</summary>
        public ushort EntrySelector;
        /// <summary>Gets the range shift.</summary>
        public ushort RangeShift;

        /// <summary>End character codes of the segments.</summary>
        public ushort[] EndCodes;
        /// <summary>Start character codes of the segments.</summary>
        public ushort[] StartCodes;
        /// <summary>Deltas of the segments.</summary>
        public short[] IdDeltas;

        /// <summary>Range offsets of the segments.</summary>
        public ushort[] IdRangeOffsets;
        /// <summary>Number of entries in the glyph id array.</summary>
        public int GlyphIdCount;
        /// <summary>Glyph id array.</summary>
        public ushort[] GlyphIds;

        public CharacterMapSubtable(vswpwr file, vswpwv encoding) : base(file, vswqqi.ymnhmw("", 59290))
        {
            Encoding = encoding;
            ReadSubtable();
        }

        /// <summary>
        /// Reads the subtable.
        /// </summary>
        internal void ReadSubtable()
        {
            try
            {
                this.Format = this.fontFile.vduuip();
                this.Length = this.fontFile.vduuip();
                this.Language = this.fontFile.vduuip();
                this.SegmentCountTimesTwo = this.fontFile.vduuip();
                this.SearchRange = this.fontFile.vduuip();
                this.EntrySelector = this.fontFile.vduuip();
                this.RangeShift = this.fontFile.vduuip();

                var segmentCount = SegmentCountTimesTwo / vswqqf.ymnhmm(6);

                this.EndCodes = new ushort[segmentCount];
                for (int index = vswqqf.ymnhmm(0); index < segmentCount; ++index)
                    this.EndCodes[index] = this.fontFile.vduuip();
                this.fontFile.vduuip();

                this.StartCodes = new ushort[segmentCount];
                for (int index = vswqqf.ymnhmm(0); index < segmentCount; ++index)
                    this.StartCodes[index] = this.fontFile.vduuip();

                this.IdDeltas = new short[segmentCount];
                for (int index = vswqqf.ymnhmm(0); index < segmentCount; ++index)
                    this.IdDeltas[index] = this.fontFile.vduuio();

                this.IdRangeOffsets = new ushort[segmentCount];
                for (int index = vswqqf.ymnhmm(0); index < segmentCount; ++index)
                    this.IdRangeOffsets[index] = this.fontFile.vduuip();

                this.GlyphIdCount = (int)((this.Length - (vswqqf.ymnhmm(37) + vswqqf.ymnhmm(8) * segmentCount)) / vswqqf.ymnhmm(6));
                this.GlyphIds = new ushort[this.GlyphIdCount];
                for (int index = vswqqf.ymnhmm(0); index < this.GlyphIdCount; ++index)
                    this.GlyphIds[index] = this.fontFile.vduuip();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, ex);
            }
        }
    }
}
