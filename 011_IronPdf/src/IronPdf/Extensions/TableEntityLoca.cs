/*
 * Holds the loca table as an array of byte offsets into the glyf data. Load decodes the source
 * font's table and doubles short-format values. UpdateCalculations re-encodes GlyphOffsets as
 * big-endian 16- or 32-bit values into locaTable and sets the length and checksum. Write emits
 * locaTable, so UpdateCalculations must run first; otherwise the buffer is still null.
 */
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Font table loca
    /// </summary>
    sealed class TableEntityLoca : TableEntryReference
    {
        /// <summary>
        /// The table type as it appears in the TableEntry
        /// </summary>
        public const string TagName = "loca";

        byte[] locaTable;
        internal int[] GlyphOffsets;
        public bool IsShortFormat;

        public TableEntityLoca() : base(null, "loca")
        {
            TableDefinition.DefinedType = "loca";
        }

        /// <summary>
        /// Create the table from a font reader
        /// </summary>
        /// <param name="fontReader"></param>
        public TableEntityLoca(FontFileReader fontReader) : base(fontReader, "loca")
        {
            // Replaces the definition made by the base constructor with the one the reader parsed,
            // so Load reads the font's real offset and length.
            TableDefinition = Reader.TableEntryDictionaries["loca"];
            Load();
        }

        /// <summary>
        /// Update loca to the new table
        /// </summary>
        public override void UpdateCalculations()
        {
            int count, position;

            TableDefinition.OffsetBeginIndex = 0;

            // For example, 3 offsets take 6 bytes in short format and 12 in long format.
            if (IsShortFormat)
                TableDefinition.Length = GlyphOffsets.Length * 2;
            else
                TableDefinition.Length = GlyphOffsets.Length * 4;

            locaTable = new byte[TableDefinition.PaddedLength];

            count = GlyphOffsets.Length;
            position = 0;

            if (IsShortFormat)
            {
                for (int i = 0; i < count; i++)
                {
                    // Undoes the doubling done in Load: offset 300 is stored as 150, giving bytes
                    // 0x00 and 0x96. Only even offsets up to 131070 fit in 16 bits.
                    int value = GlyphOffsets[i] / 2;
                    locaTable[position++] = (byte)(value >> 8);
                    locaTable[position++] = (byte)value;
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    // Big-endian order: 70000 (0x00011170) is written as 00 01 11 70.
                    int value = GlyphOffsets[i];
                    locaTable[position++] = (byte)(value >> 24);
                    locaTable[position++] = (byte)(value >> 16);
                    locaTable[position++] = (byte)(value >> 8);
                    locaTable[position++] = (byte)value;
                }
            }

            TableDefinition.Checksum = CHecksumMetod(locaTable);
        }

        /// <summary>
        /// Load the Table from data
        /// </summary>
        public void Load()
        {
            // An IndexToLocFormat of 0 selects 16-bit entries; any other value selects 32-bit
            // entries.
            IsShortFormat = Reader.HeadTable.IndexToLocFormat == 0;

            Reader.Position = TableDefinition.OffsetBeginIndex;

            if (IsShortFormat)
            {
                int count = TableDefinition.Length / 2;
                GlyphOffsets = new int[count];
                for (int i = 0; i < count; i++)
                {
                    // Short entries hold half the offset, so a stored 150 becomes 300.
                    GlyphOffsets[i] = 2 * Reader.ReadUShort();
                }
            }
            else
            {
                int count = TableDefinition.Length / 4;
                GlyphOffsets = new int[count];
                for (int i = 0; i < count; i++)
                {
                    GlyphOffsets[i] = Reader.ReadULong();
                }
            }
        }

        public override void Write(FontFileWriter writer)
        {
            writer.WriteBytes(locaTable, 0, TableDefinition.PaddedLength);
        }
    }
}
