/*
 * Reads bytes, colours and multi-byte integers from a wrapped stream while keeping a running byte
 * count in BytesRead. Every read method adds to the counter before it touches the stream, so the
 * count grows even when the stream is already at its end. ReadColor is built on ReadByte,
 * ReadInt16 on ReadUInt16, and Skip passes the stream to fvdyho.rjcczc to move past bytes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Wrapper to a <see cref="Stream" /> that reads little-endian values and keeps track of the bytes read
    /// </summary>
    internal sealed class CountingStreamReader
    {
        private readonly System.IO.Stream stream;
        private int bytesRead;

        public CountingStreamReader(System.IO.Stream source)
        {
            stream = source;
        }

        public int ReadByte()
        {
            int value;
            // The raw result, including the -1 a stream returns at its end, is ANDed with a
            // looked-up mask before it is returned.
            BytesRead += fvedlp.igfdbs(1);
            value = stream.ReadByte();
            return value & fvedlp.igfdbs(25);
        }

        public fvdyfs ReadColor()
        {
            // Four ReadByte calls, so the counter gets four single-byte increments. The fourth
            // byte is read only to move past it, and the first three become the fvdyfs arguments
            // in the order they were read.
            int first = ReadByte();
            int second = ReadByte();
            int third = ReadByte();
            ReadByte();
            return new fvdyfs(first, second, third);
        }

        public int ReadInt32()
        {
            // Reads the stream directly rather than through ReadByte, so the counter is advanced
            // once for the whole value by a looked-up amount.
            int first = stream.ReadByte();
            BytesRead += fvedlp.igfdbs(13);

            // A negative first read means end of stream: a looked-up constant is returned at once,
            // the other bytes are not read, and the counter has already moved.
            if (first < fvedlp.igfdbs(0))
            {
                return fvedlp.igfdbs(0);
            }

            // The first byte is added unshifted, each later byte is shifted by its own looked-up
            // amount, and the four parts are summed.
            int second = stream.ReadByte() << fvedlp.igfdbs(4);
            int third = stream.ReadByte() << fvedlp.igfdbs(35);
            int fourth = stream.ReadByte() << fvedlp.igfdbs(88);
            return first + second + third + fourth;
        }

        public int ReadInt16()
        {
            // Only values above a looked-up bound are changed, by subtracting a looked-up offset;
            // smaller values pass through as read.
            int value = ReadUInt16();
            if (value > fvedlp.igfdbs(3093))
            {
                value -= fvedlp.igfdbs(1272);
            }

            return value;
        }

        public int ReadUInt16()
        {
            int value = default;
            // The counter moves once for the pair before reading. If the first byte hits end of
            // stream, a looked-up constant is returned without reading the second.
            BytesRead += fvedlp.igfdbs(2);
            value = stream.ReadByte();
            if (value < fvedlp.igfdbs(0))
            {
                return fvedlp.igfdbs(0);
            }

            // Because + binds tighter than &, the sum of the first byte and the shifted second
            // byte is masked as a whole.
            return value + (stream.ReadByte() << fvedlp.igfdbs(4)) &
                   fvedlp.igfdbs(1274);
        }

        // reads and updates counter
        public void Skip(int count)
        {
            // The counter grows by the requested count before fvdyho.rjcczc moves the stream,
            // whatever that call actually consumes.
            BytesRead += count;
            fvdyho.rjcczc(stream, count);
        }

        public int BytesRead
        {
            get
            {
                return bytesRead;
            }
            private set
            {
                bytesRead = value;
            }
        }
    }
}
