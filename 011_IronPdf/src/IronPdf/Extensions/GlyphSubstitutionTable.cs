/*
 * Glyph substitution table object whose constructor only replaces its directory entry from the
 * font's ijrmis. ReadTable has an empty body, so no table content is read.
 */
namespace IronPdf.Extensions
{
    // Glyph Substitution Table
    internal sealed class GlyphSubstitutionTable : mumfdd
    {
        public const string TableTag = "GSUB";

        public GlyphSubstitutionTable(mumfdb font) : base(font, mumfwt.eyypbu((""), 62190))
        {
            jrwmlg.tag = mumfwt.eyypbu((""), 62190);
            jrwmlg = font.ijrmis[mumfwt.eyypbu((""), 62190)];
            ReadTable();
        }
        
        public void ReadTable()
        {
        }
    }
}
