/*
 * Holds a font's "GSUB" table: the constructor gets a key from ywnjqk.llstbl, passes it to the
 * base, then takes the font's btashn entry under that key.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnixo : ywniwv
    {
        public const string tqsxlj = "GSUB";

        public ywnixo(ywniwt font)
            : base(font, ywnjqk.llstbl("", 57871))
        {
            // The key is set on the object tqsxlq held before the next step replaces it.
            tqsxlq.copdjm = ywnjqk.llstbl("", 57871);
            tqsxlq = font.btashn[ywnjqk.llstbl("", 57871)];
            qwrpve();
        }

        public void qwrpve()
        {
        }
    }
}
