using System;
using System.IO;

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
                int chunkStart = ywnjqh.llstbb(0);
                int length = Math.Min(chunk.Length - chunkStart, count - offset);
                // A short chunk is copied whole and the next chunk fills the rest; an empty chunk
                // ends the read instead of looping forever.
                if (length <= 0) throw new EndOfStreamException();
                Array.Copy(chunk, chunkStart, buffer, offset, length);
                offset += length;
            }
            return buffer;
        }
    }
}
