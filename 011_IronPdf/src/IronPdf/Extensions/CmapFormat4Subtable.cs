/*
 * Parses a cmap subtable laid out as format 4 into its parallel segment arrays and the glyph id
 * array that follows them, reading from wherever Data stands when constructed. Any read failure
 * surfaces as an InvalidOperationException carrying FontErrors.InvalidFontData.
 */
using System;
namespace IronPdf.Extensions
{
    internal class CmapFormat4Subtable : FontTable
    {
        public CmapEncoding Encoding;
        public ushort Format;
        public ushort Length;
        public ushort Language;
        public ushort SegCountX2;
        public ushort SearchRange;
        public ushort EntrySelector;
        public ushort RangeShift;
        public ushort[] EndCodes;
        public ushort[] StartCodes;
        public short[] IdDeltas;
        public ushort[] IdRangeOffsets;
        public int GlyphIdCount;
        public ushort[] GlyphIds;
        /// <summary>
        /// The constructor reads at once, so the caller must already have positioned font at the
        /// subtable's first byte; afterwards the stream sits just past the last glyph id.
        /// </summary>
        public CmapFormat4Subtable(FontData font, CmapEncoding encoding) : base(font,
        pwweyr.bddbwd("", 61481))
        {
            Encoding = encoding;
            Read();
        }
        internal void Read()
        {
            try
            {
                Format = Data.ReadUInt16();
                Length = Data.ReadUInt16();
                Language = Data.ReadUInt16();
                SegCountX2 = Data.ReadUInt16();
                SearchRange = Data.ReadUInt16();
                EntrySelector = Data.ReadUInt16();
                RangeShift = Data.ReadUInt16();
                // An odd SegCountX2 is truncated, e.g. 9 gives 4 segments.
                int segCount = SegCountX2 / 2;
                EndCodes = new ushort[segCount];
                StartCodes = new ushort[
                segCount];
                IdDeltas = new short[segCount];
                IdRangeOffsets = new ushort[segCount];
                for (int i = 0; i < segCount; i++)
                {
                    EndCodes[i] = Data.ReadUInt16();
                }
                // Skips the 16-bit reserved pad that format 4 places between the end code and
                // start code arrays.
                Data.ReadUInt16();
                for (int i = 0; i < segCount; i++)
                {
                    StartCodes[i] = Data.ReadUInt16();
                }
                for (int i = 0; i < segCount; i++)
                {
                    IdDeltas[i] = Data.ReadInt16();
                }
                for (int i = 0; i < segCount; i++)
                {
                    IdRangeOffsets[i] = Data.ReadUInt16();
                }
                // The header plus pad take 16 bytes and the four segment arrays take 8 bytes per
                // segment, so what remains of Length is glyph ids: Length 56 with 4 segments gives
                // (56 - 48) / 2 = 4. If Length is too small the count goes negative, the array
                // allocation throws, and the catch wraps that.
                GlyphIdCount = (
                Length - (16 + 8 * segCount)) / 2;
                GlyphIds = new ushort[GlyphIdCount];
                for (int i = 0; i < GlyphIdCount; i++)
                {
                    GlyphIds[i] = Data.ReadUInt16();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(FontErrors.InvalidFontData, ex);
            }
        }
    }
}
