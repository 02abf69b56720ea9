using System;
using PdfSharpCore.Fonts.OpenType;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the 'fpgm' table table.
    /// </summary>
    internal class FontProgram : ofotup
    {
        public const string Tag = "fpgm";
        private byte[] bytes;

        public FontProgram(ofotun fontData) : base(fontData, IType.fpgm)
        {
            xwldiw.Tag = IType.fpgm;
            xwldiw = fontData.bvektw[IType.fpgm];
            Read();
        }

        /// <summary>
        /// Reads the font program.
        /// </summary>
        /// <exception cref="InvalidOperationException">Thrown if the font data cannot be read.</exception>
        public void Read()
        {
            // Any failure while copying is rethrown as InvalidOperationException, with the
            // original exception kept as the inner exception.
            try
            {
                // The array is sized from the directory entry's Length, and the table bytes are
                // copied one at a time in order.
                int length = xwldiw.Length;
                bytes = new byte[length];
                for (int idx = 0; idx < length; idx++)
                {
                    bytes[idx] = xwldiv.awlp();
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(PdfSharpCore.PSSR.rvpadk, e);
            }
        }
    }
}
