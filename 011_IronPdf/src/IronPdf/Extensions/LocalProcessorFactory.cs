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
            // This needs at least two bytes and throws on shorter input, before the length check
            // below runs.
            var header = BinaryPrimitives.ReadInt16BigEndian(data);

            // Buffers shorter than Priority bytes, 7 here, are rejected.
            if (data.Length < Priority)
                return false;

            if (header == 0x47494638)
                return true;

            return header == 0x46383961;
        }
    }
}
