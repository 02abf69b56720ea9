using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// An expandable byte stream that stores data in memory in "chunks".
    /// Unlike ByteArrayOutputStream this class doesn't reallocate buffer
    /// when additional space is needed, instead it allocates a new buffer and
    /// put this buffer to the list of allocated chunks.
    /// Use this buffer if the content is large, may grow during lifetime
    /// and when reallocation needs to be avoided (because of performance).
    /// </summary>
    internal sealed class TuneInputStream : Stream
    {
        /// <summary>
        /// Current active buffer.
        /// </summary>
        private byte[] buffer = null;
        /// <summary>
        /// Number of bytes used in the current buffer.
        /// </summary>
        private int position;
        /// <summary>
        /// Total number of bytes written.
        /// </summary>
        private int size;
        public TuneInputStream()
            : this(IntConstants.Get(18))
        {

        }
        /// <summary>
        /// Creates a new buffer with specified initial capacity.
        /// If initial capacity <= 0 or greater than maximum initial capacity
        /// then throws ArgumentException.
        /// </summary>
        /// <param name="initialCapacity">Initial capacity of the buffer.</param>
        public TuneInputStream(int initialCapacity)
        {
            // Capacity must be positive and not above the configured maximum.
            if (initialCapacity <= 0 || initialCapacity > IntConstants.Get(1219)) {
                throw new ArgumentException(string.Format("Initial capacity value ({0}) is invalid", initialCapacity));
            }

            int capacity = IntConstants.Get(37);
            // Capacity starts from a fixed base and doubles until it covers the requested value,
            // so it may end up larger than asked.
            while (capacity < initialCapacity) {
                capacity <<= 1;
            }

            buffer = new byte[capacity];
        }

        /// <summary>
        /// List of allocated chunks.
        /// </summary>
        private readonly ArrayList chunks = new ArrayList();
        /// <summary>
        /// Requests a new buffer from output stream. Data from client is copied to this
        /// new buffer.
        /// </summary>
        private void NewBuffer()
        {
            NewBuffer(1);
        }
        /// <summary>
        /// Requests a new buffer from output stream. Data from client is copied to
        /// this new buffer.
        /// </summary>
        /// <param name="expectedTotalCapacity">Capacity at which the growth of the new buffer stops.
        /// If it is negative then exception is thrown.</param>
        private void NewBuffer(int expectedTotalCapacity)
        {
            if (expectedTotalCapacity < 0)
                throw new ArgumentException();

            // Nothing to flush when the current buffer is empty, so no empty chunk is ever added.
            if (position == 0)
                return;

            // A partly filled buffer is trimmed into an exact-size copy so every stored chunk
            // holds only written bytes; the current buffer is then reused from position zero.
            if (position != buffer.Length) {
                byte[] chunk = new byte[position];
                Array.Copy(buffer, 0, chunk, 0, position);
                chunks.Add(chunk);
            }
            else {
                // A full buffer is stored as is, without copying, and a fresh buffer is allocated
                // for later writes.
                chunks.Add(buffer);

                int capacity = buffer.Length;
                buffer = null;
                // The next buffer is sized from the total written so far, so chunk sizes grow as
                // the stream grows instead of staying at the initial capacity.
                int minCapacity = Math.Max(1, size >> IntConstants.Get(81)) << IntConstants.Get(36);
                while (capacity < minCapacity) {
                    capacity <<= 1;
                    // Doubling stops once the new buffer can hold the remaining expected bytes, so
                    // a large write does not allocate far more than it needs.
                    if (capacity >= expectedTotalCapacity)
                        break;
                }

                buffer = new byte[capacity];
            }

            position = 0;
        }

        private void CopyToBuffer(byte[] src, int off, int len)
        {
            while (len > 0) {
                int available = buffer.Length - position;
                int count = len > available ? available : len;
                Array.Copy(src, off, buffer, position, count);
                off += count;
                position += count;
                size += count;
                len -= count;
                if (position == buffer.Length) {
                    // Passing the remaining length lets the new buffer be sized for the rest of
                    // this write.
                    NewBuffer(len);
                }
            }
        }

        public void WriteChunk(byte[] chunk)
        {
            if (chunk == null)
                throw new ArgumentNullException();

            if (chunk.Length == 0)
                return;

            if (chunk.Length <= IntConstants.Get(7)) {
                Write(chunk, 0, chunk.Length);
                return;
            }

            // Mid-sized chunks are copied only when they fit in the current partly used buffer, to
            // avoid closing off a buffer with a short tail.
            if (chunk.Length <= IntConstants.Get(36) && position > 0 && buffer.Length - position > chunk.Length) {
                Write(chunk, 0, chunk.Length);
                return;
            }

            // Larger chunks are stored by reference after flushing the current buffer, so order is
            // kept and later changes to the caller's array show up in the output.
            NewBuffer();
            chunks.Add(chunk);
            size += chunk.Length;
        }

        public void WriteChunks(byte[][] data)
        {
            if (data == null)
                throw new ArgumentNullException();

            for (int i = 0; i < data.Length; i++) {
                WriteChunk(data[i]);
            }
        }

        public override void Flush()
        {

        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public void Reset()
        {
            // The current buffer is kept and reused, only its fill position is cleared.
            chunks.Clear();
            position = 0;
            size = 0;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public long GetSize()
        {
            return size;
        }

        public byte[][] ToChunks()
        {
            // Flushes the current buffer into the chunk list first, so the result covers every
            // byte written.
            NewBuffer();
            byte[][] result = new byte[chunks.Count][];
            chunks.CopyTo(result);
            return result;
        }

        public override string ToString()
        {
            return string.Format(StringConstants.Get(501735), GetSize(), chunks.Count, position);
        }

        public long ReadFrom(Stream input)
        {
            if (input == null)
                throw new ArgumentNullException();

            long start = size;
            while (true) {
                // Reads straight into the free part of the current buffer; a new buffer is taken
                // each time it fills.
                int read = input.Read(buffer, position, buffer.Length - position);
                if (read <= 0)
                    break;
                position += read;
                size += read;
                if (position == buffer.Length) {
                    NewBuffer();
                }
            }

            // Returns only the bytes read by this call, not the total size.
            return size - start;
        }

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null) {
                throw new ArgumentNullException();
            }

            if (off < 0 || off > src.Length) {
                throw new IndexOutOfRangeException();
            }

            // The sum check also rejects offset and length pairs whose total overflows int.
            if (len < 0 || off + len > src.Length || off + len < 0) {
                throw new IndexOutOfRangeException();
            }

            CopyToBuffer(src, off, len);
        }

        public override void WriteByte(byte value)
        {
            // Position is always below buffer length here, because a full buffer is replaced right
            // after each write.
            buffer[position] = value;
            position++;
            size++;
            if (position == buffer.Length) {
                NewBuffer();
            }
        }

        public void WriteTo(Stream output)
        {
            if (output == null)
                throw new ArgumentNullException();

            int count = chunks.Count;
            for (int i = 0; i < count; i++) {
                byte[] chunk = (byte[])chunks[i];
                output.Write(chunk, 0, chunk.Length);
            }

            // The current buffer's bytes are written last, after all stored chunks, keeping write
            // order.
            if (position > 0) {
                output.Write(buffer, 0, position);
            }
        }

        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        public override long Length => throw new NotSupportedException();

        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }
    }
}
