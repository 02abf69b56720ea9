/*
 * Describes one entry of a table directory: its tag, checksum, offset and length, read in that
 * order from lmbura, plus a FontTable slot of the type the table classes derive from. Read fills
 * an existing entry, and ReadFrom creates a new one using the same field order.
 */
namespace IronPdf.Extensions
{
    internal class TableDirectoryEntry
    {
        public uint CheckSum;
        public lmburc FontTable;
        public int Length;
        public int Offset;
        public string Tag;

        public TableDirectoryEntry()
        {
        }

        public TableDirectoryEntry(string tag)
        {
            this.Tag = tag;
        }

        public void Read(lmbura fontData)
        {
            this.Tag = fontData.awlk();
            this.CheckSum = fontData.awli();
            this.Offset = fontData.awlh();
            // The unsigned length is cast to int, so a value above int.MaxValue becomes negative
            // in an unchecked context.
            this.Length = (int)fontData.awli();
        }

        public static TableDirectoryEntry ReadFrom(lmbura fontData)
        {
            return new TableDirectoryEntry
            {
                Tag = fontData.awlk(),
                CheckSum = fontData.awli(),
                Offset = fontData.awlh(),
                Length = (int)fontData.awli()
            };
        }

        public int PaddedLength
        {
            get
            {
                // Rounds Length up by adding one constant and masking with another, both taken
                // from lmbyhb.ykscjw.
                return (this.Length + lmbyhb.ykscjw(18)) & lmbyhb.ykscjw(34);
            }
        }
    }
}
