/*
 * One record of a font's table directory, read from wwblms as tag, checksum, offset and length in
 * that order. Read fills an existing entry and ReadFrom builds a new one from the same four reads,
 * so both advance the source identically.
 */
namespace IronPdf.Extensions
{
    internal class TableDirectoryEntry
    {
        public uint CheckSum;
        public wwblmu FontTable;
        public int Length;
        public int Offset;
        public string Tag;

        public TableDirectoryEntry()
        {
        }

        public TableDirectoryEntry(string tag)
        {
            Tag = tag;
        }

        public void Read(wwblms fontData)
        {
            Tag = fontData.awkz();
            CheckSum = fontData.awkx();
            Offset = fontData.awkw();
            Length = (int) fontData.awkx();
        }

        public static TableDirectoryEntry ReadFrom(wwblms fontData)
        {
            return new TableDirectoryEntry()
            {
                Tag = fontData.awkz(),
                CheckSum = fontData.awkx(),
                Offset = fontData.awkw(),
                Length = (int) fontData.awkx()
            };
        }

        public int PaddedLength
        {
            get
            {
                // Rounds up to a multiple of four: Length 13 gives 16, while 16 stays 16.
                return (Length + 3) & ~3;
            }
        }
    }
}
