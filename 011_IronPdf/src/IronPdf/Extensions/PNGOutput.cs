/*
 * Wraps parsed image information so that tajedt can turn its stored BufferedContent into a
 * PngImageOutput. The output holds the same byte array reference and size, and the bytes
 * themselves are not copied.
 */
using System;

namespace IronPdf.Extensions
{
    internal class PngImageInfo : jydawg
    {
        public PngImageInfo(jydawe parser, BufferedContent buffer, jydans param)
            : base(parser, buffer, param)
        {
        }

        internal override jydawj tajedt()
        {
            // The cast throws if the content held by the base class is not a BufferedContent.
            BufferedContent content = (BufferedContent)ecymft;
            PngImageOutput output = new PngImageOutput();


            output.Buffer = content.Buffer;
            output.BufferSize = content.BufferSize;

            return output;
        }
    }

    internal class PngImageOutput : jydawj
    {
        private byte[] buffer;
        public byte[] Buffer
        {
            get { return buffer; }
            internal set { buffer = value; }
        }
        private int bufferSize;
        public int BufferSize
        {
            get { return bufferSize; }
            internal set { bufferSize = value; }
        }
    }
}
