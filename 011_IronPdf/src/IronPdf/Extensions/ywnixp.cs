/*
 * Writes a four-character tag to the stream as four single bytes through the base writer.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ywnixp : ywniwg
    {
        public ywnixp(Stream stream)
            : base(stream)
        {
        }

        /// <summary>
        /// Each character is cast to byte, keeping its low 8 bits; the indices, and so the byte
        /// order, come from ywnjqh.llstbb.
        /// </summary>
        public void wvtuaw(string tag)
        {
            ldnnig((byte)tag[ywnjqh.llstbb(0)]);
            ldnnig((byte)tag[ywnjqh.llstbb(1)]);
            ldnnig((byte)tag[ywnjqh.llstbb(7)]);
            ldnnig((byte)tag[ywnjqh.llstbb(6)]);
        }
    }
}
