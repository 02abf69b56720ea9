/*
 * Collects written bytes in memory as an ordered list of byte-array chunks plus one partly filled
 * working buffer, then replays them in order to another stream. Write, ReadFrom and WriteArray all
 * append data. Copied bytes go through the working buffer, which StartNewBuffer moves into the
 * chunk list when it fills or before a whole array is added by reference. totalLength counts every
 * appended byte. Reading, seeking and length queries are unsupported, so WriteTo is the only way
 * to get data out.
 */
namespace IronPdf.Extensions
{
    internal sealed class ChunkedOutputStream : System.IO.Stream

    {
        /// <summary>
        /// Working buffer; the bytes below bufferPosition are pending and not yet in chunks.
        /// </summary>
        private byte[] buffer;
        private int bufferPosition;
        /// <summary>
        /// Sum of all appended bytes, whether copied or stored by reference; it is kept as an int.
        /// </summary>
        private int totalLength;

        public ChunkedOutputStream() : this(mumfwq.eyypbk(19))
        {
        }

        public ChunkedOutputStream(int initialSize)
        {
            chunks = new System.Collections.ArrayList();
            if (initialSize <= 0 || initialSize > mumfwq.eyypbk(243))
                throw new System.ArgumentException(string.Format(mumfwt.eyypbu("exercitus", 62326), initialSize));

            // The size starts from a base value and is doubled until it is at least initialSize,
            // so it may end larger than initialSize.
            var size = mumfwq.eyypbk(38);
            while (size < initialSize) size = size << 1;
            buffer = new byte[size];
        }

        /// <summary>
        /// Retired buffers and caller arrays in write order; WriteTo sends them before the working
        /// buffer.
        /// </summary>
        private readonly System.Collections.ArrayList chunks;

        private void StartNewBuffer()
        {
            StartNewBuffer(1);
        }

        //
        // Ensure that the internal buffer has room for the given number of bytes
        //
        private void StartNewBuffer(int requiredSize)
        {
            if (requiredSize < 0) throw new System.ArgumentException();
            // Nothing is pending, so the current buffer is kept as it is.
            if (bufferPosition == 0) return;

            if (bufferPosition == buffer.Length)
                // exactly filled - just append buffer
            {
                chunks.Add(buffer);
            }
            else
                // partially full, append a truncated copy
            {
                // A partly used buffer is retired as a trimmed copy and then reused from index
                // zero, so its length does not change.
                var copy = new byte[bufferPosition];
                System.Array.Copy(buffer, 0, copy, 0, bufferPosition);
                chunks.Add(copy);
                bufferPosition = 0;
                return;
            }

            // Only a full buffer reaches here, and it went into chunks by reference, so a fresh
            // array must replace it.
            var size = buffer.Length;
            buffer = null;
            // The growth ceiling scales with totalLength, so later buffers can be larger once more
            // data has been written.
            int limit = System.Math.Max(1, totalLength >> mumfwq.eyypbk(82)) << mumfwq.eyypbk(37);

            // allocate new buffer of required length
            while (size < limit)
            {
                // The loop doubles at least once while below the ceiling and stops early once
                // requiredSize fits. For example, a full 16-byte buffer with a ceiling above 16
                // and 4 bytes left to write becomes a 32-byte buffer. If the size is already at or
                // above the ceiling, the new buffer keeps the old length.
                size = size << 1;
                if (size >= requiredSize)
                    break;
            }

            buffer = new byte[size];

            // reset current pointer
            bufferPosition = 0;
        }

        private void WriteToBuffers(byte[] source, int offset, int count)
        {
            while (count > 0)
            {
                // Copies as much as fits. When the buffer fills, StartNewBuffer gets the remaining
                // count so it can size the next buffer, and the loop goes on until count reaches
                // zero.
                var available = buffer.Length - bufferPosition;
                var length = System.Math.Min(available, count);
                if (length > 0)
                {
                    System.Array.Copy(source, offset, buffer, bufferPosition, length);
                    offset += length;
                }

                count -= length;
                bufferPosition += length;
                totalLength += length;

                if (bufferPosition == buffer.Length)
                    // buffer full - expand it for the next write
                    StartNewBuffer(count);
            }
        }

        public void WriteArray(byte[] array)
        {
            if (array == null) throw new System.ArgumentNullException();
            if (array.Length == 0) return;

            // Arrays of up to eight bytes are always copied instead of being stored as their own
            // chunk.
            if (array.Length <= 8)
            {
                Write(array, 0, array.Length);
                return;
            }

            // Medium arrays are copied only when the buffer already holds data and has more free
            // room than the array needs.
            if (array.Length <= mumfwq.eyypbk(37) && bufferPosition > 0 && buffer.Length - bufferPosition > array.Length)
            {
                // for small arrays, try to share the same buffer
                Write(array, 0, array.Length);
                return;
            }

            // close current buffer
            StartNewBuffer();

            // add src to list of arrays, without copying
            chunks.Add(array);
            // The array is stored by reference, so later changes the caller makes to it show up in
            // WriteTo output. Pending buffer bytes were retired first, which keeps the order.
            totalLength += array.Length;
        }

        public void WriteArrays(byte[][] arrays)
        {
            if (arrays == null) throw new System.ArgumentNullException();
            // Each element goes through WriteArray, so a null element throws only after the
            // earlier elements have been appended.
            for (var index = 0; index < arrays.Length; index++) WriteArray(arrays[index]);
        }

        //
        // Stream methods and properties
        //
        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Read, Seek and SetLength throw, which matches CanRead and CanSeek returning false.
            throw new System.NotSupportedException();
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            throw new System.NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException();
        }

        public long GetTotalLength()
        {
            // This counts bytes appended, not bytes sent, because WriteTo clears nothing.
            return totalLength;
        }

        public override string ToString()
        {
            return string.Format(mumfwt.eyypbu("televisor", 58381), GetTotalLength(), chunks.Count, bufferPosition);
        }

        public long ReadFrom(System.IO.Stream source)
        {
            if (source == null) throw new System.ArgumentNullException();

            var startLength = totalLength;
            int read;
            // Reads straight into the free tail of the working buffer and retires the buffer each
            // time it fills, until the source returns zero. The result counts only the bytes added
            // by this call.
            while ((read = source.Read(buffer, bufferPosition, buffer.Length - bufferPosition)) > 0)
            {
                bufferPosition += read;
                totalLength += read;

                if (bufferPosition == buffer.Length) StartNewBuffer();
            }

            return totalLength - startLength;
        }

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null) throw new System.ArgumentNullException();
            // The check off + len < 0 catches int overflow when both values are large and
            // positive.
            if (off < 0 || len < 0 || off + len < 0) throw new System.IndexOutOfRangeException();
            if (off + len > src.Length) throw new System.IndexOutOfRangeException();
            WriteToBuffers(src, off, len);
        }

        public void WriteTo(System.IO.Stream destination)
        {
            if (destination == null) throw new System.ArgumentNullException();

            // Chunks and the working buffer stay untouched, so a second call writes the same bytes
            // again.
            var count = chunks.Count;
            for (var index = 0; index < count; index++)
            {
                var chunk = (byte[])chunks[index];
                destination.Write(chunk, 0, chunk.Length);
            }

            if (bufferPosition > 0) destination.Write(buffer, 0, bufferPosition);
        }

        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;


        public override long Length => throw new System.NotSupportedException();

        public override long Position
        {
            get => throw new System.NotSupportedException();
            set => throw new System.NotSupportedException();
        }
    }
}
