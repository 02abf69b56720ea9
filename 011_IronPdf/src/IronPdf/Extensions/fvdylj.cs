/*
 * Derives from fvdyis rather than fvdyle, so none of the flags or delimiters above apply here. Its
 * yprnwy override writes nothing, and all output comes from yprnwz.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class fvdylj : fvdyis, fvdyiq, fvdyip, fvdygs
    {
        private static readonly byte[] headerBytes = new byte[]
        {
            0x3F, 0x10, 0x3E, 0x04, 0x0D, 0x17, 0x38, 0x16, 0x12, 0x17, 0x1F, 0x11, 0x12, 0x17, 0x12, 0x16, 0x14,
            0x0D, 0x1E, 0x0A, 0x0C, 0x1A, 0x13, 0x17, 0x09, 0x12, 0x13,
        };

        private static readonly byte[] trailerBytes = new byte[]
        {
            0x10, 0x05, 0x04, 0x17, 0x16, 0x01, 0x1B, 0x05, 0x0C, 0x13, 0x17, 0x00,
        };

        public fvdylj(fvdylk target) : base(target)
        {
        }

        public override void yprnwy(Stream stream)
        {
        }

        /// <summary>
        /// Writes, in order, headerBytes, the bytes returned by the inherited mvwhek for the
        /// argument 46, whatever ejuxuk.neyfcu writes, and trailerBytes.
        /// </summary>
        public void yprnwz(Stream stream)
        {
            stream.Write(headerBytes, 0, headerBytes.Length);
            byte[] bytes = this.mvwhek(46);
            stream.Write(bytes, 0, bytes.Length);
            ejuxuk.neyfcu(stream);
            stream.Write(trailerBytes, 0, trailerBytes.Length);
        }
    }
}
