namespace IronPdf.Extensions
{
    /// <summary>
    /// SubTable
    /// https://docs.microsoft.com/en-us/typography/opentype/spec/chapter2#sec_chapter_2
    /// </summary>
    internal sealed class SubTable
    {
        public uint subTableOffset;
        public TableDirectory directory;
        public int sequenceOffset;
        public int subTableFormat;
        public string TableTag;

        public SubTable()
        {

        }
        public SubTable(string tag)
        {
            this.TableTag = tag;
        }

        /// <summary>
        /// Reads the sub table data.
        /// </summary>
        /// <param name="r"></param>
        public void ReadFontData(TrueTypeFontStreamReaderss r)
        {
            this.TableTag = r.ReadTag();
            this.subTableOffset = r.ReadULong();
            this.subTableFormat = r.ReadInt();
            this.sequenceOffset = (int)r.ReadULong();
        }

        /// <summary>
        /// Reads a new sub table from the reader.
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public static SubTable Read(TrueTypeFontStreamReaderss r)
        {
            return new SubTable
            {
                TableTag = r.ReadTag(),
                subTableOffset = r.ReadULong(),
                subTableFormat = r.ReadInt(),
                sequenceOffset = (int)r.ReadULong()
            };
        }

        /// <summary>
        /// Gets the sequence offset rounded up to a multiple of four.
        /// </summary>
        public int GlyphDataOffset
        {
            get
            {
                return sequenceOffset + 3 & ~3;
            }
        }
    }
}
