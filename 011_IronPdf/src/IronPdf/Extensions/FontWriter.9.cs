/*
 * Adds to wwblmf a helper that writes a four-character tag as four bytes through xvgxuv, keeping
 * each character's low byte.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class FontWriter : wwblmf
    {
        public FontWriter(Stream stream) : base(stream)
        {
        }

        public void WriteTag(string tag)
        {
            xvgxuv((byte) tag[0]);
            xvgxuv((byte) tag[1]);
            xvgxuv((byte) tag[2]);
            xvgxuv((byte) tag[3]);
        }
    }
}
