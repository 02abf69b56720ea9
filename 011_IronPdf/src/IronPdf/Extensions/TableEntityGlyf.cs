using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The glyf table is where the font stores the outlines for each glyph.
    /// </summary>
    sealed class TableEntityGlyf : TableEntryReference
    {
        //
        // Composite glyph flag bits
        //
        const int flagArgsAreWords = 1;
        const int flagMoreComponents = 32;
        const int flagHaveScale = 8;
        const int flagHaveTwoByTwo = 128;
        const int flagHaveXAndYScale = 64;

        /// <summary>
        /// The table type as it appears in the TableEntry
        /// </summary>
        public const string TagName = "glyf";

        internal byte[] glyfTable;

        public TableEntityGlyf() : base(null, TagName)
        {
            TableDefinition.DefinedType = TagName;
        }

        /// <summary>
        /// Create the table from a font reader
        /// </summary>
        /// <param name="fontReader"></param>
        public TableEntityGlyf(FontFileReader fontReader) : base(fontReader, "glyf")
        {
            TableDefinition.DefinedType = "glyf";
            UpdateGlyfData();
        }

        void AddComponentGlyphs(Dictionary<int, object> glyphIndexes, int glyphIndex)
        {
            int offset = GetGlyphOffset(glyphIndex);

            // Empty glyph
            if (offset == GetGlyphOffset(glyphIndex + 1))
                return;

            Reader.Position = offset;

            // Simple glyphs have a non-negative contour count
            if (Reader.ReadShort() >= 0)
                return;

            // Skip the bounding box
            Reader.Skip(8);

            while (true)
            {
                int flag = Reader.ReadUShort();
                int componentIndex = Reader.ReadUShort();
                if (!glyphIndexes.ContainsKey(componentIndex))
                    glyphIndexes.Add(componentIndex, null);

                // No more components
                if ((flag & flagMoreComponents) == 0)
                    return;

                int skip = (flag & flagArgsAreWords) != 0 ? 4 : 2;

                if ((flag & flagHaveScale) != 0)
                {
                    skip += 2;
                }
                else if ((flag & flagHaveXAndYScale) != 0)
                {
                    skip += 4;
                }

                if ((flag & flagHaveTwoByTwo) != 0)
                {
                    skip += 8;
                }

                Reader.Skip(skip);
            }
        }

        /// <summary>
        /// Return glyph outline bytes of the glyph
        /// </summary>
        /// <param name="glyphIndex"></param>
        public byte[] GetGlyphData(int glyphIndex)
        {
            _ = Reader.LocaTable;

            int offset = GetGlyphOffset(glyphIndex);
            int end = GetGlyphOffset(glyphIndex + 1);
            byte[] source = Reader.Data.Bytes;
            if (offset < 0 || end < offset || end > source.Length)
                throw new InvalidDataException("Glyph offsets in the loca table are out of range.");
            int length = end - offset;
            byte[] data = new byte[length];
            Buffer.BlockCopy(source, offset, data, 0, length);

            return data;
        }

        /// <summary>
        /// Bytesize of glyph outline at the position
        /// </summary>
        public int GetGlyphLength(int glyphIndex)
        {
            _ = Reader.LocaTable;

            return GetGlyphOffset(glyphIndex + 1) - GetGlyphOffset(glyphIndex);
        }

        /// <summary>
        /// Starting offset.
        /// </summary>
        public int GetGlyphOffset(int glyphIndex)
        {
            return (TableDefinition.OffsetBeginIndex + Reader.LocaTable.GlyphOffsets[glyphIndex]);
        }

        public override void UpdateCalculations()
        {
            base.UpdateCalculations();
            if (TableDefinition.Length == 0)
                TableDefinition.Length = glyfTable.Length;
            TableDefinition.Checksum = TableEntryReference.CHecksumMetod(glyfTable);
        }

        public void UpdateGlyfData()
        {
        }

        public override void Write(FontFileWriter writer)
        {
            writer.WriteBytes(glyfTable, 0, TableDefinition.PaddedLength);
        }
    }
}
