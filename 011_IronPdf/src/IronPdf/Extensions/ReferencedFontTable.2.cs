/*
 * Lets a font being built reuse another face's table unchanged. It copies that table's length and
 * checksum when compiling and writes the raw bytes straight from the source font.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// A font table that reuses the unchanged data of a table of another font face.
    /// </summary>
    internal class ReferencedFontTable : OpenTypeFontTable
    {
        private readonly TableDirectoryEntry referencedEntry;

        public ReferencedFontTable(OpenTypeFontFace fontData, OpenTypeFontTable fontTable)
            : base(null, fontTable.DirectoryEntry.Tag)
        {
            // The table belongs to the new face, while its data still comes from the referenced
            // entry's font.
            FontData = fontData;
            referencedEntry = fontTable.DirectoryEntry;
        }

        public override void PrepareForCompilation()
        {
            base.PrepareForCompilation();
            DirectoryEntry.Length = referencedEntry.Length;
            DirectoryEntry.CheckSum = referencedEntry.CheckSum;
        }

        public override void Write(OpenTypeFontWriter writer) =>
            writer.Write(referencedEntry.FontTable.FontData.FontSource.Bytes, referencedEntry.Offset, referencedEntry.PaddedLength);
    }
}
