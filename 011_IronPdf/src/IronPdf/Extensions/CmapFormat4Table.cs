/*
 * Parses a format 4 cmap subtable from the font reader's current position as soon as the object is
 * built. The constructor stores the encoding and calls Read. Read pulls the header words in their
 * fixed order, sizes four per-segment arrays from SegmentCountX2, and sizes the glyph id array
 * from whatever Length leaves over. It then fills those arrays in the order the subtable stores
 * them, and any read failure surfaces as an InvalidOperationException wrapping the original error.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CmapFormat4Table : FontTable
    {
        public jbzacz Encoding;
        public ushort Format;
        public ushort Length;
        public ushort Language;
        public ushort SegmentCountX2;
        public ushort SearchRange;
        public ushort EntrySelector;
        public ushort RangeShift;
        public ushort[] EndCodes;
        public ushort[] StartCodes;
        public short[] IdDeltas;
        public ushort[] IdRangeOffsets;
        public int GlyphCount;
        public ushort[] GlyphIds;

        /// <summary>
        /// Read runs inside the constructor, so the reader in font must already sit on this
        /// subtable's first word when the table is created.
        /// </summary>
        public CmapFormat4Table(jbzacv font, jbzacz encoding) : base(font, jbzaiz.upnwfu(@"", 57674))
        {
            Encoding = encoding;
            Read();
        }

        internal void Read()
        {
            var segmentCount = default(int);
            try
            {
                Format = font.yxd();
                Length = font.yxd();
                Language = font.yxd();
                SegmentCountX2 = font.yxd();
                SearchRange = font.yxd();
                EntrySelector = font.yxd();
                RangeShift = font.yxd();
                // The segment count sizes all four parallel arrays, so EndCodes[i], StartCodes[i],
                // IdDeltas[i] and IdRangeOffsets[i] describe the same segment.
                segmentCount = SegmentCountX2 / jbzaiw.upnwfu(5);
                // GlyphCount is the part of Length left after the fixed header and the per-segment
                // arrays; if Length is smaller than that overhead the count goes negative, the
                // array allocation below throws, and the catch rewraps it.
                GlyphCount = (Length - (jbzaiw.upnwfu(37) + jbzaiw.upnwfu(7) * segmentCount)) / jbzaiw.upnwfu(5);

                EndCodes = new ushort[segmentCount];
                StartCodes = new ushort[segmentCount];
                IdDeltas = new short[segmentCount];
                IdRangeOffsets = new ushort[segmentCount];
                GlyphIds = new ushort[GlyphCount];

                for (var i = jbzaiw.upnwfu(0); i < segmentCount; i += jbzaiw.upnwfu(1))
                {
                    EndCodes[i] = font.yxd();
                }

                // The reserved padding word between the end codes and the start codes is read and
                // dropped, so the start codes line up.
                font.yxd();
                for (var i = jbzaiw.upnwfu(0); i < segmentCount; i += jbzaiw.upnwfu(1))
                {
                    StartCodes[i] = font.yxd();
                }

                for (var i = jbzaiw.upnwfu(0); i < segmentCount; i += jbzaiw.upnwfu(1))
                {
                    // IdDeltas is the only signed array here, so it uses yxc instead of yxd.
                    IdDeltas[i] = font.yxc();
                }

                for (var i = jbzaiw.upnwfu(0); i < segmentCount; i += jbzaiw.upnwfu(1))
                {
                    IdRangeOffsets[i] = font.yxd();
                }

                for (var i = jbzaiw.upnwfu(0); i < GlyphCount; i += jbzaiw.upnwfu(1))
                {
                    GlyphIds[i] = font.yxd();
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}
