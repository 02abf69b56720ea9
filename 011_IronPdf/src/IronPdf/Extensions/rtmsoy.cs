/*
 * Parses individual tables of a TrueType/OpenType font through the rtmaga font object, whose
 * current position cclkty each Read method advances field by field. FontTable is the shared base:
 * it binds a table to the font's existing record for its tag or to a new record, links that record
 * back to the table, and provides cloning and the standard table checksum. CMapTable scans the
 * encoding records, seeks to the first Windows encoding it accepts, lets CMapSubtable parse from
 * there, and then restores the position. Each Read wraps any failure in an
 * InvalidOperationException that keeps the original as its inner exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal class FontTable : ICloneable
    {
        internal rtmaga fontFile;
        public rtmagw Record;

        /// <summary>
        /// A null font is accepted here and yields a fresh record, but every derived Read reads
        /// through fontFile, so those classes need a font.
        /// </summary>
        public FontTable(rtmaga font, string tag)
        {
            this.fontFile = font;
            if (font != null && font.kvwjod.ContainsKey(tag))
                this.Record = font.kvwjod[tag];
            else
                this.Record = new rtmagw(tag);
            // Back-link from the record to the table that owns it; CloneTable repoints it at the
            // copy.
            this.Record.fitywi = this;
        }

        protected virtual FontTable CloneTable()
        {
            // MemberwiseClone copies field values only; the copy's record then has fitywk reset to
            // 0 and its back-link pointed at the copy rather than at this table.
            FontTable copy = (FontTable)this.MemberwiseClone();
            copy.Record.fitywk = 0;
            copy.Record.fitywi = copy;
            return copy;
        }

        /// <summary>
        /// Adds bytes into four accumulators by position modulo 4 and shifts them into place, which
        /// equals summing the data as big-endian 32-bit words with a zero-padded last word,
        /// wrapping modulo 2^32. For bytes 01 02 03 04 05: num1 = 1 + 5 = 6, num2 = 2, num3 = 3,
        /// num4 = 4, giving 0x06020304, the same as 0x01020304 + 0x05000000.
        /// </summary>
        public static uint ComputeChecksum(byte[] data)
        {
            int length = data.Length;
            uint num1 = 0;
            uint num2 = 0;
            uint num3 = 0;
            uint num4 = 0;
            int index = 0;
            while (index < length)
            {
                num1 += (uint)data[index++];
                // The bounds checks let a length not divisible by 4 end cleanly, treating the
                // missing trailing bytes as zero.
                num2 += index < length ? (uint)data[index++] : 0u;
                num3 += index < length ? (uint)data[index++] : 0u;
                num4 += index < length ? (uint)data[index++] : 0u;
            }

            return (num1 << 24) + (num2 << 16) + (num3 << 8) + num4;
        }

        public object Clone()
        {
            return CloneTable();
        }

        public virtual void Refresh()
        {
        }

        public virtual void WriteTo(rtmagv writer)
        {
        }

        public rtmaga FontFile => fontFile;
    }

    internal class CMapSubtable : FontTable
    {
        public int Offset;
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
        /// Reading starts at the font's current position, so the caller must seek to the subtable
        /// before constructing it; the offset argument is only stored.
        /// </summary>
        public CMapSubtable(rtmaga font, int offset) : base(font, rtmakz.ynaqsc("", 58257))
        {
            this.Offset = offset;
            Read();
        }

        internal void Read()
        {
            try
            {
                Format = fontFile.zka();
                Length = fontFile.zka();
                Language = fontFile.zka();
                SegCountX2 = fontFile.zka();
                SearchRange = fontFile.zka();
                EntrySelector = fontFile.zka();
                RangeShift = fontFile.zka();
                // SegCountX2 holds twice the segment count, so halving it gives the number of
                // entries in each of the four per-segment arrays.
                int sanity = SegCountX2 / 2;
                EndCodes = new ushort[sanity];
                StartCodes = new ushort[sanity];
                IdDeltas = new short[sanity];
                IdRangeOffsets = new ushort[sanity];
                // The glyph id array takes whatever the length leaves after 16 bytes of header and
                // pad plus 8 bytes per segment (four 2-byte arrays). With Length 48 and SegCountX2
                // 4: 2 segments, (48 - 32) / 2 = 8 glyph ids. A Length that is too small gives a
                // negative count, and the array allocation then throws, which the catch below
                // wraps.
                GlyphIdCount = (Length - (16 + 8 * sanity)) / 2;
                GlyphIds = new ushort[GlyphIdCount];
                for (int i = 0; i < sanity; i++)
                {
                    EndCodes[i] = fontFile.zka();
                }

                // A 2-byte reserved pad separates the end codes from the start codes; it is read
                // only to advance the position.
                ushort padding = fontFile.zka();

                for (int i = 0; i < sanity; i++)
                {
                    StartCodes[i] = fontFile.zka();
                }

                for (int i = 0; i < sanity; i++)
                {
                    // Deltas are read as signed values through zjz, unlike the other per-segment
                    // arrays.
                    IdDeltas[i] = fontFile.zjz();
                }

                for (int i = 0; i < sanity; i++)
                {
                    IdRangeOffsets[i] = fontFile.zka();
                }

                for (int i = 0; i < GlyphIdCount; i++)
                {
                    GlyphIds[i] = fontFile.zka();
                }

            }
            catch (Exception e)
            {
                throw new InvalidOperationException(rtlzxo.vsmjfc, e);
            }
        }
    }

    internal class CMapTable : FontTable
    {
        public const string Tag = "cmap";
        public ushort Version;
        public ushort TableCount;
        public bool IsSymbol;
        public CMapSubtable Subtable;

        public CMapTable(rtmaga font) : base(font, rtmakz.ynaqsc("", 57397)) { Read(); }

        internal void Read()
        {
            try
            {
                // Encoding record offsets are relative to the start of the cmap table, so the
                // position before its header is kept as the base.
                int start = fontFile.cclkty;
                Version = fontFile.zka();
                TableCount = fontFile.zka();
                bool found = false;
                int x = 0;
                while (x < TableCount)
                {
                    ushort pid = fontFile.zka();
                    ushort ency = fontFile.zka();
                    uint offset = fontFile.zkb();
                    int pos = fontFile.cclkty;
                    // Platform 3 is Windows; encoding 0 is Symbol and 1 is Unicode BMP. The first
                    // record matching either one wins, even if a later record would also match.
                    if (pid == 3 && (ency == 0 || ency == 1))
                    {
                        IsSymbol = ency == 0 ? true : false;
                        // Seeks to the subtable (for example, start 100 and offset 12 read from
                        // 112), then restores the position just past this encoding record.
                        fontFile.cclkty = start + (int)offset;
                        Subtable = new CMapSubtable(fontFile, ency);
                        fontFile.cclkty = pos;
                        found = true;
                        break;
                    }

                    x += 1;
                }

                if (!found)
                {
                    // When no record matches, this exception is itself caught below and wrapped,
                    // so callers see it as the inner exception.
                    throw new InvalidOperationException(rtmakz.ynaqsc("", 61559));
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(rtlzxo.vsmjfc, e);
            }
        }
    }

    internal class HeadTable : FontTable
    {
        public const string Tag = "head";
        public int Version;
        public int FontRevision;
        public uint ChecksumAdjustment;
        public uint MagicNumber;
        public ushort Flags;
        public ushort UnitsPerEm;
        public long Created;
        public long Modified;
        public short XMin;
        public short YMin;
        public short XMax;
        public short YMax;
        public ushort MacStyle;
        public ushort LowestRecPpem;
        public short FontDirectionHint;
        public short IndexToLocFormat;
        public short GlyphDataFormat;

        public HeadTable(rtmaga font) : base(font, rtmakz.ynaqsc("", 62329)) { Read(); }

        public void Read()
        {
            try
            {
                // Every field is read in sequence with no seek, so the reader must already sit at
                // the start of the head table and the read order must match the table layout
                // exactly; Version and FontRevision come from zkf and the two dates from zkd.
                Version = fontFile.zkf();
                FontRevision = fontFile.zkf();
                ChecksumAdjustment = fontFile.zkc();
                MagicNumber = fontFile.zkc();
                Flags = fontFile.zka();
                UnitsPerEm = fontFile.zka();
                Created = fontFile.zkd();
                Modified = fontFile.zkd();
                XMin = fontFile.zjz();
                YMin = fontFile.zjz();
                XMax = fontFile.zjz();
                YMax = fontFile.zjz();
                MacStyle = fontFile.zka();
                LowestRecPpem = fontFile.zka();
                FontDirectionHint = fontFile.zjz();
                IndexToLocFormat = fontFile.zjz();
                GlyphDataFormat = fontFile.zjz();
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(rtlzxo.vsmjfc, e);
            }
        }
    }

    internal partial class HorizontalHeaderTable : FontTable
    {
        public const string Tag = "hhea";
        public int Version;
        public short Ascender;
        public short Descender;
        public short LineGap;
        public ushort AdvanceWidthMax;
        public short MinLeftSideBearing;
        public short MinRightSideBearing;
        public short XMaxExtent;
        public short CaretSlopeRise;
        public short CaretSlopeRun;
        public short CaretOffset;
        public short Reserved1;
        public short Reserved2;
        public short Reserved3;
        public short Reserved4;
        public short MetricDataFormat;
        public ushort NumberOfHMetrics;

        /// <summary>
        /// cbsnfj is called only after the base constructor has bound Record, so the record is
        /// already set when it runs.
        /// </summary>
        public HorizontalHeaderTable(rtmaga font) : base(font, rtmakz.ynaqsc("", 59455)) { cbsnfj(); }
    }

    internal class GenericTable : FontTable
    {
        public const string Tag = "----";
        public ushort UnsignedValue;
        public short SignedValue;

        public GenericTable(rtmaga font) : base(font, rtmakz.ynaqsc("", 59544)) { Read(); }

        public void Read()
        {
            try
            {
                // Reads one unsigned value through zkh and then one signed value through zkg from
                // the current position; nothing else is consumed.
                UnsignedValue = fontFile.zkh();
                SignedValue = fontFile.zkg();
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(rtlzxo.vsmjfc, e);
            }
        }
    }
}
