/*
 * Binds to the font directory entry for the space-padded four-character tag "cvt " and reads that
 * table during construction.
 */
namespace IronPdf.Extensions
{
    sealed partial class cvtTable : Table
    {
        public const string NAME = "cvt ";
        private short[] controlValues;

        public cvtTable(DirectoryEntry entry)
            : base(entry, cvtTable.NAME)
        {
            metaData.tag = cvtTable.NAME;
            metaData = entry.tables[cvtTable.NAME];
            ReadTable();
        }
    }
}
