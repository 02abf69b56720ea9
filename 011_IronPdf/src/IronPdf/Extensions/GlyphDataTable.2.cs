/*
 * Represents a font's glyph data table, holding its bytes in GlyphTable for output and locating
 * each glyph through the font's IndexToLocation offsets. CompleteGlyphClosure grows a glyph set, a
 * dictionary whose values are all null, by walking the composite records of its original members.
 * GlyphTable must be assigned before PrepareForCompilation, which reads it for the length and
 * checksum. Write then emits it padded.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The glyph data table of an OpenType font.
    /// </summary>
    internal partial class GlyphDataTable : OpenTypeFontTable
    {
        private const int ArgsAreWords = 1;
        private const int MoreComponents = 32;
        private const int HasScale = 8;
        private const int HasTwoByTwo = 128;
        private const int HasXAndYScale = 64;

        public const string Tag = "glyf";

        internal byte[] GlyphTable;

        /// <summary>
        /// Builds a table with no font data attached; the tag is set on the directory entry here.
        /// </summary>
        public GlyphDataTable()
            : base(null, StringTable.Get(428620))
            => DirectoryEntry.Tag = StringTable.Get(428620);

        public GlyphDataTable(OpenTypeFontFace fontData)
            : base(fontData, StringTable.Get(428619))
        {
            DirectoryEntry.Tag = StringTable.Get(428619);
            Read();
        }

        /// <summary>
        /// Adds the components of a composite glyph to the given glyph set.
        /// </summary>
        private void AddCompositeGlyphs(Dictionary<int, object> glyphs, int glyphIndex)
        {
            // Equal offsets for this glyph and the next mean the glyph has no data, so there are
            // no components to read. LocaTable must have an entry at glyphIndex plus one.
            int start = GetOffset(glyphIndex);
            if (start == GetOffset(glyphIndex + IntTable.Get(1)))
                return;

            // The glyph's leading signed short decides whether component records follow. If not,
            // the method returns before reading any. Otherwise the rest of the header is skipped
            // so the stream sits on the first record.
            FontData.Position = start;
            if (FontData.ReadShort() >= IntTable.Get(0))
                return;
            FontData.SeekOffset(IntTable.Get(4));

            while (true)
            {
                int flags = FontData.ReadUShort();
                int componentGlyph = FontData.ReadUShort();
                // The ContainsKey check avoids the duplicate-key exception from Add. Added
                // components are not walked in turn here, so a component's own components are not
                // collected by this call.
                if (!glyphs.ContainsKey(componentGlyph))
                    glyphs.Add(componentGlyph, null);

                // When this flag test is clear, no further component record follows and the walk
                // ends.
                if ((flags & IntTable.Get(36)) == 0)
                    return;

                // The bytes to skip depend on the flags: one bit chooses the argument width, and
                // at most one of two scale forms is added. The else-if gives the first form
                // precedence. A further bit adds more bytes. Skipping them leaves the stream on
                // the next record's flags.
                int offset = (flags & IntTable.Get(1)) == 0 ? IntTable.Get(2) : IntTable.Get(13);
                if ((flags & IntTable.Get(4)) != 0)
                    offset += IntTable.Get(2);
                else if ((flags & IntTable.Get(62)) != 0)
                    offset += IntTable.Get(13);
                if ((flags & IntTable.Get(65)) != 0)
                    offset += IntTable.Get(4);

                FontData.SeekOffset(offset);
            }
        }

        /// <summary>
        /// Adds the missing glyph and all components of composite glyphs to the glyph set.
        /// </summary>
        public void CompleteGlyphClosure(Dictionary<int, object> glyphs)
        {
            // The keys are snapshotted and count is taken before the extra entry is added. The
            // loop then visits only the original members, and the set is never modified while
            // being enumerated.
            int count = glyphs.Count;
            int[] glyphArray = new int[glyphs.Count];
            glyphs.Keys.CopyTo(glyphArray, IntTable.Get(0));
            if (!glyphs.ContainsKey(IntTable.Get(0)))
                glyphs.Add(IntTable.Get(0), null);

            for (int idx = IntTable.Get(0); idx < count; idx += IntTable.Get(1))
                AddCompositeGlyphs(glyphs, glyphArray[idx]);
        }

        public int GetGlyphSize(int glyphIndex)
        {
            _ = FontData.IndexToLocation;
            // The size is the next glyph's offset minus this one's. For example, loca offsets 100
            // and 160 give 60 bytes, and equal offsets give 0.
            return GetOffset(glyphIndex + IntTable.Get(1)) - GetOffset(glyphIndex);
        }

        public int GetOffset(int glyphIndex) =>
            DirectoryEntry.Offset + FontData.IndexToLocation.LocaTable[glyphIndex];

        public override void PrepareForCompilation()
        {
            base.PrepareForCompilation();

            // A length that is already nonzero is kept. The checksum is always recomputed from
            // GlyphTable.
            if (DirectoryEntry.Length == 0)
                DirectoryEntry.Length = GlyphTable.Length;

            DirectoryEntry.CheckSum = CalcChecksum(GlyphTable);
        }

        public override void Write(OpenTypeFontWriter writer) =>
            writer.Write(GlyphTable, IntTable.Get(0), DirectoryEntry.PaddedLength);
    }
}
