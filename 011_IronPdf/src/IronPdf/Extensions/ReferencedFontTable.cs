/*
 * Copies a table from an existing font into a new one without change. It reuses the source entry's
 * checksum and length and writes the raw bytes straight from the source font's buffer.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a font table that writes the data of an existing table.
    /// </summary>
    internal class ReferencedFontTable : OpenTypeFontTable
    {
        #region General local variables

        private readonly TableDirectoryEntry _referencedEntry;

        #endregion

        #region Table Creation

        public ReferencedFontTable(OpenTypeFontData ttf, OpenTypeFontTable existing)
            : base(null, existing.DirectoryEntry.Tag)
        {
            // The table belongs to the target font, while its bytes come from the font that owns
            // the referenced entry.
            FontData = ttf;
            _referencedEntry = existing.DirectoryEntry;
        }

        #endregion

        #region Overridden methods

        public override void PrepareForWrite()
        {
            base.PrepareForWrite();
            DirectoryEntry.CheckSum = _referencedEntry.CheckSum;
            DirectoryEntry.Length = _referencedEntry.Length;
        }

        public override void Write(FontTableWriter writer)
        {
            // Copies PaddedLength bytes starting at the source offset, so the padding after the
            // table is copied too.
            writer.Write(_referencedEntry.FontTable.FontData.Source.Bytes, _referencedEntry.Offset, _referencedEntry.PaddedLength);
        }

        #endregion
    }
}
