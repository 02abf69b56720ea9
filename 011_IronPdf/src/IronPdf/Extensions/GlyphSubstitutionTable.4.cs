/*
 * Represents a font table located like the others: the base constructor gets a key and the entry
 * with the same key is chosen from font.fduqfj, after which ReadGlyphSubstitution runs; the class
 * stores no parsed values.
 */
namespace IronPdf.Extensions
{
    internal class GlyphSubstitutionTable : nexasx
    {
        public const string Tag = "GSUB";

        //http://www.microsoft.com/typography/otspec/GSUB.htm "GSUB — Glyph Substitution"
        public GlyphSubstitutionTable(nexasv font)
            : base(font, nexayx.ecopfq(nexawu.nexajb, 62982))
        {
            ynjtvl.tqxmgm = nexayx.ecopfq(nexawu.nexajb, 62982);
            ynjtvl = font.fduqfj[nexayx.ecopfq(nexawu.nexajb, 62982)];
            ReadGlyphSubstitution();
        }

        public void ReadGlyphSubstitution()
        {
        }
    }
}
