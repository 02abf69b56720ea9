/*
 * Record for one table directory entry, holding the tag, checksum, offset, length and the table
 * object it belongs to. It can be built empty, from a tag, or read from a font stream.
 */
namespace IronPdf.Extensions
{
    internal sealed class TableDirectoryEntry
    {
        public uint checksum;
        public mumfdd table;
        public int length;
        public int offset;
        public string tag;

        public TableDirectoryEntry()
        {
        }

        public TableDirectoryEntry(string tag)
        {
            this.tag = tag;
        }
        
        /// <summary>
        /// The fields are read in stream order: tag, checksum, offset, then length. The length is
        /// cast from the unsigned value returned by dwlxfd.
        /// </summary>
        public static TableDirectoryEntry Read(mumfdb reader)
        {
            return new TableDirectoryEntry
            {
                tag = reader.dwlxfm(),
                checksum = reader.dwlxfd(),
                offset = reader.dwlxfc(),
                length = (int) reader.dwlxfd()
            };
        }

        public int PaddedLength
        {
            // The result is computed from length on every access by adding eyypbk(7) and then
            // bitwise-ANDing with eyypbk(36), so it tracks any later change to length.
            get { return ((length + mumfwq.eyypbk(7)) & mumfwq.eyypbk(36)); }
        }
    }
}
