/*
 * Loads one font when constructed and exposes it through read-only properties: its raw bytes from
 * an embedded resource, its parsed type and style, and a file-name suffix. Every field is set once
 * in the constructor, and FontType always reports Embedded.
 */
namespace IronPdf.Extensions
{
    internal sealed class EmbeddedFonts : FontsLoader
    {
        private readonly byte[] fontBytes;
        private readonly PdfFontType fontType;
        private readonly FontStyle fontStyle;
        private readonly string suffixFileName;

        public FontType FontType
        {
            get { return FontType.Embedded; }
        }

        public byte[] FontBytes
        {
            get { return fontBytes; }
        }

        public PdfFontType PdfFontType
        {
            get { return fontType; }
        }

        public FontStyle FontFontStyle
        {
            get { return fontStyle; }
        }

        public string SuffixFileName
        {
            get { return suffixFileName; }
        }

        public EmbeddedFonts()
        {
            // The resource is read on each construction, so every instance holds its own byte
            // array.
            fontBytes = ResourceReader.ReadBytes(new EmbeddedResource("", -18048 ^ 0x4700));
            FontInfo font = FontParser.Parse("");
            fontType = font.Type;
            // FontStyle is built from the same parsed font info, so its type always matches
            // PdfFontType.
            fontStyle = new FontStyle(font.Type, font.Name, font.Style, font.File);
            suffixFileName = "";
        }
    }
}
