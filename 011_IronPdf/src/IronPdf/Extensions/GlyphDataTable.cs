/*
 * Represents the glyf table of an OpenType font for subsetting. It uses the offsets already read
 * into the font's loca table to find each glyph's bytes. It follows composite glyph records to add
 * their component glyphs to a set of glyph indices. For output, GlyphTable must be assigned before
 * PrepareForWrite and Write, which checksum and copy it.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class GlyphDataTable : OpenTypeFontTable
    {
        #region general

        /// <summary>
        /// Flag bits of a composite glyph component record; they decide how many argument and
        /// transform bytes follow each component's flags and glyph index.
        /// </summary>
        private const int ArgsAreWords = 0x01;
        private const int MoreComponents = 0x20;
        private const int HasScale = 0x08;
        private const int HasTwoByTwo = 0x80;
        private const int HasXAndYScale = 0x40;

        public const string TableTag = "glyf";

        /// <summary>
        /// Holds the glyf table content.
        /// </summary>
        internal byte[] GlyphTable;

        #endregion

        #region table creation

        public GlyphDataTable()
            : base(null, "glyf") => DirectoryEntry.Tag = "glyf";

        /// <summary>
        /// Nothing is read into GlyphTable here, so a table built from a font must still have
        /// GlyphTable assigned before it is written.
        /// </summary>
        public GlyphDataTable(OpenTypeFontData ttFile)
            : base(ttFile, "glyf")
        {
            DirectoryEntry.Tag = "glyf";
            Read();
        }

        private void AddCompositeGlyphs(Dictionary<int, object> dictionary, int i)
        {
            var locaTable = FontData.IndexToLocation.LocaTable;
            // Glyph i spans loca[i] to loca[i+1], so both entries must exist.
            if (i < 0 || i + 1 >= locaTable.Length)
                return;

            var start = GetOffset(i);
            var end = GetOffset(i + 1);
            // Equal offsets mean an empty glyph, such as a space, which has no outline and no
            // components.
            if (start >= end) // No data for glyf i?
                return;

            FontData.Position = start;
            // A negative contour count marks a composite glyph; simple glyphs have no components
            // to follow.
            if (FontData.ReadShort() >= 0)
                return;
            // Skips the four bounding-box values (8 bytes), so the reader sits on the first
            // component, 10 bytes after the glyph start.
            FontData.SeekOffset(8);
            int position = start + 10;

            // Each component needs at least 4 bytes for its flags and glyph index.
            while (position + 4 <= end)
            {
                int flags = FontData.ReadUFWord();
                int glyphIndex = FontData.ReadUFWord();
                position += 4;
                if (glyphIndex >= 0 && glyphIndex + 1 < locaTable.Length && !dictionary.ContainsKey(glyphIndex))
                    dictionary.Add(glyphIndex, null);
                if ((flags & MoreComponents) == 0)
                    return;

                // Example: flags 0x21 (word args, more components) skip 4 bytes; 0x08 with byte
                // args skips 2+2=4; word args with a two-by-two matrix skip 4+8=12.
                int skipNumber = (flags & ArgsAreWords) == 0 ? 2 : 4;
                if ((flags & HasScale) != 0)
                    skipNumber += 2;
                else if ((flags & HasXAndYScale) != 0)
                    skipNumber += 4;

                if ((flags & HasTwoByTwo) != 0)
                    skipNumber += 8;

                position += skipNumber;
                // Stops if the component's arguments would run past the end of this glyph.
                if (position > end)
                    return;

                FontData.SeekOffset(skipNumber);
            }
        }

        /// <summary>
        /// Finds the composite glyphs and adds all of them to the given dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        public void CompleteGlyphClosure(Dictionary<int, object> dictionary)
        {
            int i;
            int count = dictionary.Count;
            // Takes a copy of the keys before anything is added. Only the glyphs present on entry
            // are scanned, and components added during the scan, including glyph 0, are not
            // scanned themselves.
            int[] array = new int[dictionary.Count];
            dictionary.Keys.CopyTo(array, 0);
            // Glyph 0 is always kept in the set.
            if (!dictionary.ContainsKey(0))
                dictionary.Add(0, null);
            for (i = 0; i < count; i++)
            {
                AddCompositeGlyphs(dictionary, array[i]);
            }
        }

        public int GetGlyphSize(int glyphIndex)
        {
            // Needs glyphIndex + 1 to be a valid loca entry; an empty glyph gives 0.
            return GetOffset(glyphIndex + 1) - GetOffset(glyphIndex);
        }

        public int GetOffset(int glyfIndex)
        {
            // Converts a loca offset, which is relative to the glyf table, into an absolute
            // position in the font data.
            return DirectoryEntry.Offset + FontData.IndexToLocation.LocaTable[glyfIndex];
        }
        #endregion

        #region overridden

        public override void PrepareForWrite()
        {
            base.PrepareForWrite();
            // Keeps a length that was already set; otherwise the whole GlyphTable is used.
            if (DirectoryEntry.Length == 0)
                DirectoryEntry.Length = GlyphTable.Length;

            DirectoryEntry.CheckSum = CalcChecksum(GlyphTable);
        }

        public void Read()
        {
        }

        public override void Write(FontTableWriter os)
        {
            // Writes PaddedLength bytes, so GlyphTable must be at least that long.
            os.Write(GlyphTable, 0, DirectoryEntry.PaddedLength);
        }

        #endregion
    }
}
