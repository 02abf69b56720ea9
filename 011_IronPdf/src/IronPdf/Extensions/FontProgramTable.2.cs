/*
 * Font program table that stores raw bytes in instructions. After the base constructor runs, it
 * swaps in the font's ijrmis entry for its key and calls oxgdqx to read it.
 */
namespace IronPdf.Extensions
{
    // Font Program
    internal sealed partial class FontProgramTable : mumfdd
    {
        public const string TableTag = "fpgm";
        private byte[] instructions;

        public FontProgramTable(mumfdb font) : base(font, mumfwt.eyypbu((""), 57575))
        {
            jrwmlg.tag = mumfwt.eyypbu((""), 57575);
            jrwmlg = font.ijrmis[mumfwt.eyypbu((""), 57575)];
            oxgdqx();
        }
    }
}
