/*
 * Like the table class in the previous file, the constructor stores piibos from fontData.exoooh
 * under a key from lmbyha.ykscjw. Read is empty, so no table contents are loaded.
 */
using PdfSharpCore;
namespace IronPdf.Extensions
{
    internal class GlyphSubstitutionTable : lmburc
    {
        public const string Tag = "GSUB";
        public GlyphSubstitutionTable(lmbura fontData) : base(fontData, lmbyha.ykscjw(393310))
        {
            piibos.Tag = lmbyha.ykscjw(393310);
            piibos = fontData.exoooh[lmbyha.ykscjw(393310)];
            Read();
        }

        public void Read()
        {
        }
    }
}
