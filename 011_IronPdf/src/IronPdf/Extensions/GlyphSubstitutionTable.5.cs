/*
 * Binds the 'GSUB' record from the given ubeoxd by its tag and calls DecodeTable, whose body is
 * empty, during construction.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// 'GSUB' (Glyph Substitution)
    /// </summary>
    internal class GlyphSubstitutionTable : ubeoxf
    {
        public const string TableTag = "GSUB";


        public GlyphSubstitutionTable(ubeoxd rec) : base(rec, TableTag)
        {
            emtoyj.Tag = TableTag;
            emtoyj = rec.rtkxnd[TableTag];
            DecodeTable();
        }

        public void DecodeTable()
        {
        }
    }
}
