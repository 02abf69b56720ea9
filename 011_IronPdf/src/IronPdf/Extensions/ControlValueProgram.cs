/*
 * Wraps the font's 'prep' table: the base class receives the font data and IType.prep, the
 * constructor then takes the table's entry from fontData.bvektw and calls rrpriu.
 */
using PdfSharpCore.Fonts.OpenType;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the 'prep' table table.
    /// </summary>
    internal partial class ControlValueProgram : ofotup
    {
        public const string Tag = "prep";
        private byte[] bytes;

        public ControlValueProgram(ofotun fontData) : base(fontData, IType.prep)
        {
            xwldiw.Tag = IType.prep;
            xwldiw = fontData.bvektw[IType.prep];
            rrpriu();
        }
    }
}
