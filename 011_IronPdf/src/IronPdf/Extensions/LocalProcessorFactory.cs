/*
 * Returns the shared GifProcessor when a buffer's first four bytes, read big-endian, match either
 * of two values; otherwise Create returns null.
 */
using System;
using System.Buffers.Binary;

namespace IronPdf.Extensions
{
    internal sealed class LocalProcessorFactory : IProcessorFactory
    {
        public int Priority => 7;

        public IAnimatedImageProcessor Create(ReadOnlySpan<byte> buffer)
        {
            if (!IsGif(buffer))
                return null;

            return GifProcessor.Instance;
        }

        private bool IsGif(ReadOnlySpan<byte> data)
        {
            // Priority doubles as the minimum length, so buffers under 7 bytes are rejected before
            // anything is read.
            if (data.Length < Priority)
                return false;

            // This needs at least four bytes, which the length check above guarantees.
            var header = BinaryPrimitives.ReadInt32BigEndian(data);

            if (header == 0x47494638)
                return true;

            return header == 0x46383961;
        }
    }
}
