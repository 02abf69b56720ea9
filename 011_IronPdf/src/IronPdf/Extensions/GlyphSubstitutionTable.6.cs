/*
 * Represents the font's 'GSUB' table: the base class receives the font data and IType.GSUB, and
 * the constructor takes the entry from fontData.bvektw before calling Read.
 */
using PdfSharpCore.Fonts.OpenType;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the 'GSUB' table table.
    /// </summary>
    internal class GlyphSubstitutionTable : ofotup
    {
        public const string Tag = "GSUB";

        public GlyphSubstitutionTable(ofotun fontData) : base(fontData, IType.GSUB)
        {
            xwldiw.Tag = IType.GSUB;
            xwldiw = fontData.bvektw[IType.GSUB];
            Read();
        }

        public void Read()
        {
        }
    }
}
