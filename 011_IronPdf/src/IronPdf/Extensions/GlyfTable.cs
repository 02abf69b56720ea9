using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the 'glyf' table.
    /// </summary>
    internal sealed class GlyfTable : seyvck
    {
        /// <summary>
        /// Table name.
        /// </summary>
        public const string TableName = @"glyf";

        /// <summary>
        /// Flag to signify that the ARG_1_AND_2_ARE_WORDS flag is set.
        /// </summary>
        private const int ArgsAreWords = 1;

        /// <summary>
        /// Flag to signify that the MORE_COMPONENTS flag is set.
        /// </summary>
        private const int MoreComponents = 1 << 5;

        /// <summary>
        /// Flag to signify that the WE_HAVE_A_SCALE flag is set.
        /// </summary>
        private const int WeHaveAScale = 1 << 3;

        /// <summary>
        /// Flag to signify that the WE_HAVE_TWO_BY_TWO flag is set.
        /// </summary>
        private const int WeHaveTwoByTwo = 1 << 7;

        /// <summary>
        /// Flag to signify that the WE_HAVE_AN_X_AND_Y_SCALE flag is set.
        /// </summary>
        private const int WeHaveXAndYScale = 1 << 6;

        /// <summary>
        /// The table data.
        /// </summary>
        internal byte[] TableData;

        /// <summary>
        /// Initializes a new instance of the <see cref="GlyfTable" /> class.
        /// </summary>
        public GlyfTable()
            : base(null, @"glyf")
        {
            ypyjew.jomwys = @"glyf";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GlyfTable"/> class.
        /// This constructor passes off the parameters to the superclass, this class then copies the state of the given object.
        /// </summary>
        /// <param name="file">The data file.</param>
        public GlyfTable(seyvci file)
            : base(file, @"glyf")
        {
            ypyjew.jomwys = @"glyf";
            Load();
        }

        /// <summary>
        /// Adds the glyphs inside a composite glyph to the glyph table of contents.
        /// </summary>
        /// <param name="tableOfContents">The glyph table of contents.</param>
        /// <param name="compositeIndex">The index of the composite glyph within this table.</param>
        private void AddCompositeComponents(Dictionary<int, object> tableOfContents, int compositeIndex)
        {
            var g1 = GetGlyphOffset(compositeIndex);
            var g2 = GetGlyphOffset(compositeIndex + 1);
            if (g1 == g2)
            {
                return; // must be empty; yes, this *is* possible
            }

            // move to the start of the glyph
            ypyjev.aditte = g1;

            // check the number of contours
            if (ypyjev.wkrkbs() >= 0)
            {
                // this is a simple glyph, so no composite glyphs inside
                return;
            }

            // composite glyph
            // skip the bounding box to reach the components
            ypyjev.wkrkbq(8);

            // iterate through the glyphs
            do
            {
                int flags = ypyjev.wkrkby();
                int glyphIndex = ypyjev.wkrkby();

                if (!tableOfContents.ContainsKey(glyphIndex))
                {
                    tableOfContents.Add(glyphIndex, null);
                }

                // check if there are more glyphs to be added
                if ((flags & 0x0020) == 0)
                {
                    break;
                }

                // skip the args and transformation
                int skip = (flags & 1) != 0 ? 4 : 2; // ARG_1_AND_2_ARE_WORDS = 0x0001
                if ((flags & 0x0008) != 0)
                {
                    // WE_HAVE_A_SCALE = 0x0008
                    skip += 2;
                }
                else if ((flags & 0x0040) != 0)
                {
                    // WE_HAVE_AN_X_AND_Y_SCALE = 0x0040
                    skip += 4;
                }

                if ((flags & 0x0080) != 0)
                {
                    // WE_HAVE_2_BY_2 = 0x0080
                    skip += 8;
                }

                ypyjev.wkrkbq(skip);
            }
            while (true);
        }

        /// <summary>
        /// Adds the glyphs referenced by composite glyphs to the table of contents.
        /// </summary>
        /// <param name="tableOfContents">The glyph table of contents.</param>
        public void AddReferencedGlyphs(Dictionary<int, object> tableOfContents)
        {
            int[] glyphs;
            var count = tableOfContents.Count;
            glyphs = new int[tableOfContents.Count];
            tableOfContents.Keys.CopyTo(glyphs, 0);

            // the '.notdef' glyph should always be added to the table of contents
            if (!tableOfContents.ContainsKey(0))
            {
                tableOfContents.Add(0, null);
            }

            // iterate through all the glyphs
            for (int i = 0; i < count; i++)
            {
                AddCompositeComponents(tableOfContents, glyphs[i]);
            }
        }

        /// <summary>
        /// Retrieves the contents of the glyph in this table of contents.
        /// </summary>
        /// <param name="glyphIndex">The index of the glyph.</param>
        /// <returns>The glyph contents.</returns>
        public byte[] GetGlyphData(int glyphIndex)
        {
            _ = ypyjev.ejqyyp;
            var offset1 = GetGlyphOffset(glyphIndex);
            var offset2 = GetGlyphOffset(glyphIndex + 1);
            var source = ypyjev.adittb.vqhnlq;

            if (offset1 < 0 || offset2 < offset1 || offset2 > source.Length)
            {
                throw new System.ArgumentOutOfRangeException(nameof(glyphIndex));
            }

            int length = offset2 - offset1;
            var buffer = new byte[length];

            System.Buffer.BlockCopy(source, offset1, buffer, 0, length);

            return buffer;
        }

        /// <summary>
        /// Gets the length of the glyph.
        /// </summary>
        /// <param name="glyphIndex">The index of the glyph.</param>
        /// <returns>The glyph length.</returns>
        public int GetGlyphLength(int glyphIndex)
        {
            _ = ypyjev.ejqyyp;
            return GetGlyphOffset(glyphIndex + 1) - GetGlyphOffset(glyphIndex);
        }

        /// <summary>
        /// Retrieves the position of the glyph in this font file.
        /// </summary>
        /// <param name="glyphIndex">The index of the glyph.</param>
        /// <returns>The position.</returns>
        public int GetGlyphOffset(int glyphIndex)
        {
            return ypyjew.jomwyr + ypyjev.ejqyyp.Offsets[glyphIndex];
        }

        /// <summary>
        /// Writes the initial data to the temporary storage.
        /// In this instance the glyf content of the OpenType font.
        /// </summary>
        public override void isugam()
        {
            base.isugam();

            if (ypyjew.jomwyq == 0)
            {
                ypyjew.jomwyq = TableData.Length;
            }

            ypyjew.jomwyo = gpkiwe(TableData);
        }

        /// <summary>
        /// Intentionally left empty.
        /// </summary>
        public void Load()
        {
        }
        /// <summary>
        /// Writes the table data to the given writer.
        /// </summary>
        /// <param name="writer">The writer to use.</param>
        public override void isugan(seyvde writer)
        {
            writer.bpttlr(TableData, 0, ypyjew.fsyavt);
        }
    }
}
