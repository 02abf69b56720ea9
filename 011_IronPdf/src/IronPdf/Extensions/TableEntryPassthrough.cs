/*
 * Reproduces a source font table unchanged. The constructor keeps the source table's definition,
 * UpdateCalculations copies its length and checksum, and Write copies its padded byte range
 * straight from the source font's data.
 */
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Passthru from original, we don't need to do any cleanup
    /// </summary>
    sealed class TableEntryPassthrough : TableEntryReference
    {
        readonly TableDefinition _originalFont;

        public TableEntryPassthrough(FontFileReader reader, TableEntryReference fontTable) : base(null, fontTable.TableDefinition.DefinedType)
        {
            // Set here because the base constructor was given null.
            Reader = reader;
            _originalFont = fontTable.TableDefinition;
        }

        public override void UpdateCalculations()
        {
            base.UpdateCalculations();
            TableDefinition.Length = _originalFont.Length;
            TableDefinition.Checksum = _originalFont.Checksum;
        }

        public override void Write(FontFileWriter writer)
        {
            writer.WriteBytes(_originalFont.OwnerTable.Reader.Data.Bytes, _originalFont.OffsetBeginIndex, _originalFont.PaddedLength);
        }
    }
}
