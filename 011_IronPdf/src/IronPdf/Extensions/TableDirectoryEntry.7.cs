/*
 * Holds one table record of a font's directory, with the tag, checksum, offset and length read
 * from ofotun, plus the parsed table it refers to.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the table record of the 'offset table' of a font.
    /// </summary>
    internal class TableDirectoryEntry
    {
        public uint CheckSum;
        public ofotup FontTable;
        public int Length;
        public int Offset;
        public string Tag;

        public TableDirectoryEntry()
        { }

        public TableDirectoryEntry(string tag)
        {
            Tag = tag;
        }

        /// <summary>
        /// Reads the fields in record order: tag, checksum, offset, length. ReadFrom uses the same
        /// order but builds a new entry instead of filling this one.
        /// </summary>
        public void Read(ofotun fontData)
        {
            Tag = fontData.awlv();
            CheckSum = fontData.awlt();
            Offset = fontData.awls();
            Length = (int)fontData.awlt();
        }

        public static TableDirectoryEntry ReadFrom(ofotun fontData)
        {
            return new TableDirectoryEntry
            {
                Tag = fontData.awlv(),
                CheckSum = fontData.awlt(),
                Offset = fontData.awls(),
                Length = (int)fontData.awlt()
            };
        }

        /// <summary>
        /// Rounds Length up to a multiple of four, as table data is four-byte aligned: 13 gives
        /// 16&amp;~3 = 16, and 16 gives 19&amp;~3 = 16.
        /// </summary>
        public int PaddedLength => (Length + 3) & ~3;
    }
}
