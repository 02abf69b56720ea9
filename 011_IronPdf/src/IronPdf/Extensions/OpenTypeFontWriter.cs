/*
 * Extends the ofotub stream writer with WriteTag, which writes a table tag as exactly four single
 * bytes.
 */
using System.IO;
using PdfSharpCore.Fonts.OpenType;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes a big-endian byte stream.
    /// </summary>
    internal class OpenTypeFontWriter : ofotub
    {
        public OpenTypeFontWriter(Stream stream) : base(stream)
        { }

        /// <summary>
        /// Each cast keeps only the char's low byte; a tag shorter than four characters throws
        /// IndexOutOfRangeException, and characters past the fourth are ignored.
        /// </summary>
        public void WriteTag(string tag)
        {
            jqplxn((byte)tag[0]);
            jqplxn((byte)tag[1]);
            jqplxn((byte)tag[2]);
            jqplxn((byte)tag[3]);
        }
    }
}
