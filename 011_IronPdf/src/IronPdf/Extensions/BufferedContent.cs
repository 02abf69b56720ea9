/*
 * Holds a byte array and a separate size as read-only values, so that header parsing can pass the
 * raw data on to the image info object.
 */
using System;

namespace IronPdf.Extensions
{
    /* Serves as an intermediate container for the stream data.
     */
    internal class BufferedContent : jydawi
    {
        private readonly byte[] buffer;
        private readonly int bufferSize;

        public BufferedContent(byte[] data, int size)
        {
            buffer = data;
            bufferSize = size;
        }

        public byte[] Buffer { get { return buffer; } }
        public int BufferSize { get { return bufferSize; } }
    }
}
