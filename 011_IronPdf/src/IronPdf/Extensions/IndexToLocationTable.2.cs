/*
 * Reads and rebuilds a font's index-to-location table. Read fills LocaTable with offsets in either
 * a short or a long on-disk format chosen by the font header. PrepareForCompilation re-encodes
 * them big-endian into a padded buffer and computes its checksum, and Write emits that buffer.
 * Short entries are scaled up on read and divided back on write, so LocaTable holds the same
 * values in either format.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The index to location table of an OpenType font.
    /// </summary>
    internal class IndexToLocationTable : OpenTypeFontTable
    {
        public const string Tag = "loca";

        private byte[] bytes;

        /// <summary>
        /// One offset per entry, relative to the glyph data table. GlyphDataTable reads entry i+1
        /// to find where glyph i ends.
        /// </summary>
        internal int[] LocaTable;

        /// <summary>
        /// Set by Read from the font header. It decides the width of every entry that
        /// PrepareForCompilation writes.
        /// </summary>
        public bool ShortIndex;

        public IndexToLocationTable()
            : base(null, StringTable.Get(428559))
            => DirectoryEntry.Tag = StringTable.Get(428559);

        public IndexToLocationTable(OpenTypeFontFace fontData)
            : base(fontData, StringTable.Get(428554))
        {
            // Reuses the font's existing directory entry for this tag, so Read takes its offset
            // and length from the font file.
            DirectoryEntry = FontData.TableDictionary[StringTable.Get(428554)];
            Read();
        }

        public override void PrepareForCompilation()
        {
            // The offset is zeroed. The length is the entry count times the entry width of the
            // chosen format.
            DirectoryEntry.Offset = IntTable.Get(0);
            if (ShortIndex)
                DirectoryEntry.Length = LocaTable.Length * IntTable.Get(2);
            else
                DirectoryEntry.Length = LocaTable.Length * IntTable.Get(13);

            // A fresh array is zero-filled, so bytes past the real length up to the padded length
            // stay zero.
            bytes = new byte[DirectoryEntry.PaddedLength];
            int length = LocaTable.Length;
            int byteIdx = IntTable.Get(0);

            if (ShortIndex)
            {
                for (int idx = IntTable.Get(0); idx < length; idx += IntTable.Get(1))
                {
                    // Integer division drops any remainder, so short-format offsets must divide
                    // evenly to round-trip what Read produced. The high byte is written first.
                    int value = LocaTable[idx] / IntTable.Get(2);
                    bytes[byteIdx] = (byte)(value >> IntTable.Get(4));
                    byteIdx += IntTable.Get(1);
                    bytes[byteIdx] = (byte)value;
                    byteIdx += IntTable.Get(1);
                }
            }
            else
            {
                for (int idx = IntTable.Get(0); idx < length; idx += IntTable.Get(1))
                {
                    // Long format writes all four bytes, most significant first.
                    int value = LocaTable[idx];
                    bytes[byteIdx] = (byte)(value >> IntTable.Get(85));
                    byteIdx += IntTable.Get(1);
                    bytes[byteIdx] = (byte)(value >> IntTable.Get(35));
                    byteIdx += IntTable.Get(1);
                    bytes[byteIdx] = (byte)(value >> IntTable.Get(4));
                    byteIdx += IntTable.Get(1);
                    bytes[byteIdx] = (byte)value;
                    byteIdx += IntTable.Get(1);
                }
            }

            // The checksum covers the whole padded buffer.
            DirectoryEntry.CheckSum = CalcChecksum(bytes);
        }

        /// <summary>
        /// Reads the location offsets from the font data.
        /// </summary>
        public void Read()
        {
            try
            {
                // The format comes from the font header's IndexToLocFormat, and reading starts at
                // this table's offset.
                ShortIndex = FontData.FontHeader.IndexToLocFormat == IntTable.Get(0);
                FontData.Position = DirectoryEntry.Offset;

                if (ShortIndex)
                {
                    // The entry count is the table length divided by the entry width, and any
                    // leftover bytes are ignored.
                    int entries = DirectoryEntry.Length / IntTable.Get(2);
                    LocaTable = new int[entries];
                    for (int idx = IntTable.Get(0); idx < entries; idx += IntTable.Get(1))
                        LocaTable[idx] = IntTable.Get(2) * FontData.ReadUShort();
                }
                else
                {
                    int entries = DirectoryEntry.Length / IntTable.Get(13);
                    LocaTable = new int[entries];
                    for (int idx = IntTable.Get(0); idx < entries; idx += IntTable.Get(1))
                        LocaTable[idx] = FontData.ReadLong();
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, keeping its original stack trace.
                GetType();
                throw;
            }
        }

        public override void Write(OpenTypeFontWriter writer) =>
            writer.Write(bytes, IntTable.Get(0), DirectoryEntry.PaddedLength);
    }
}
