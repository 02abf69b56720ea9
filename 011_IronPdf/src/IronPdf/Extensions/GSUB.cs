/*
 * Wraps the GSUB font table: the constructor takes its sub table from the reader, then calls
 * CalculateSubstitution.
 */
namespace IronPdf.Extensions
{
    internal sealed class GSUB : TableDirectory
    {
        public const string TAG = "GSUB";

        public GSUB(TrueTypeFontStreamReaderss r) : base(r, OpenTypeTags.GSUB)
        {
            this.subTable.TableTag = OpenTypeTags.GSUB;
            this.subTable = r.SubTables[OpenTypeTags.GSUB];
            CalculateSubstitution();
        }

        public void CalculateSubstitution()
        {
        }
    }
}
