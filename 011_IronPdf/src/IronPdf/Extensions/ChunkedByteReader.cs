using System;

namespace IronPdf.Extensions
{
    internal abstract class ChunkedByteReader
    {
        public static byte[] ReadBytes(ywnfij source, int count)
        {
            // A negative count throws here, before the source is read.
            byte[] buffer = new byte[count];
            int offset = ywnjqh.llstbb(0);
            while (offset < count)
            {
                byte[] chunk = source.srchrw();
                int length = Math.Min(buffer.Length, count - offset);
                int chunkStart = ywnjqh.llstbb(0);
                // Array.Copy throws if the chunk holds fewer than length bytes past chunkStart.
                Array.Copy(chunk, chunkStart, buffer, offset, length);
                offset += length;
            }
            return buffer;
        }
    }
}
