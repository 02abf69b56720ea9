/*
 * Stream-based writer on mumfco that adds one operation, writing a string tag as raw bytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class FontWriter : mumfco
    {
        public FontWriter(Stream stream) : base(stream)
        {
        }

        /// <summary>
        /// Each selected character is cast to byte, keeping only its low eight bits. A tag shorter
        /// than the largest index used here throws IndexOutOfRangeException.
        /// </summary>
        public void WriteTag(string tag)
        {
            lbsitc((byte) tag[mumfwq.eyypbk(0)]);
            lbsitc((byte) tag[mumfwq.eyypbk(1)]);
            lbsitc((byte) tag[mumfwq.eyypbk(6)]);
            lbsitc((byte) tag[mumfwq.eyypbk(7)]);
        }
    }
}
