using IronPdf;
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// A growable chunked buffer. This is a write-only <c>Stream</c>. The major difference from <c>MemoryStream</c> is that it does not permit random read/writes into the buffer, and as it grows does not need to create a memory block four times the current size as MemoryStream does.
    /// </summary>
    internal class GrowableBuffer : System.IO.Stream
    {
        /// <summary>
        /// The first buffer holds incoming bytes when we are still just writing to the buffer without extending it.
        /// </summary>
        private byte[] buffer;
        /// <summary>
        /// Offset into the buffer that we are currently writing to
        /// </summary>
        private int position;
        /// <summary>
        /// Total bytes accepted so far, counting filled chunks, appended arrays and the bytes in
        /// the current buffer; ToArray sizes its result from this.
        /// </summary>
        private int length;

        public GrowableBuffer()
            : this(ofoxdg.ryfcoj(15))
        {
        }

        // Summary:
        //     Construct the buffer with an initial size given by the user
        public GrowableBuffer(int initialSize)
        {
            chunks = new System.Collections.ArrayList();
            if (initialSize <= ofoxdg.ryfcoj(0) || initialSize > ofoxdg.ryfcoj(595))
                throw new System.ArgumentException(string.Format(ofoxdf.ryfcoj(282521), initialSize));
            // Rounds the starting size up by doubling until it reaches initialSize, so the first
            // buffer is never smaller than asked for.
            int num = ofoxdg.ryfcoj(36);
            while (num < initialSize)
                num <<= ofoxdg.ryfcoj(1);
            buffer = new byte[num];
        }

        /// <summary>
        /// Buffers that have already been filled, in order.
        /// </summary>
        private readonly System.Collections.ArrayList chunks;

        /// <summary>
        /// Flush the outgoing buffer and create a larger one.
        /// </summary>
        private void FlushBuffer() => FlushBuffer(ofoxdg.ryfcoj(1));

        /// <summary>
        /// Flush the outgoing buffer and create a larger one.
        /// </summary>
        /// <param name="minimumSize"></param>
        private void FlushBuffer(int minimumSize)
        {
            if (minimumSize < ofoxdg.ryfcoj(0))
                throw new System.ArgumentException();
            // An empty current buffer is never added as a chunk, so no zero-length chunks come
            // from here.
            if (position == 0)
                return;
            int filled = this.position;
            int capacity = buffer.Length;
            // A full buffer is kept as is and a fresh one is allocated; a partly filled one is
            // copied down to exactly its used bytes so the buffer can be reused.
            if (filled == capacity)
            {
                chunks.Add(buffer);
                // The next buffer size scales with the total length written so far, so chunk sizes
                // grow as the stream grows.
                int target = System.Math.Max(ofoxdg.ryfcoj(1), length >> ofoxdg.ryfcoj(85)) << ofoxdg.ryfcoj(35);
                int size = buffer.Length;
                // Dropping the reference before allocating the new block lets the old one be
                // collected only through the chunk list.
                buffer = null;
                while (size < target)
                {
                    size <<= ofoxdg.ryfcoj(1);
                    // Doubling stops early once the size covers the bytes still waiting, so a
                    // pending write does not force a larger block than needed.
                    if (size >= minimumSize)
                        break;
                }
                buffer = new byte[size];
            }
            else
            {
                byte[] destinationArray = new byte[this.position];
                System.Array.Copy(buffer, ofoxdg.ryfcoj(0), destinationArray, ofoxdg.ryfcoj(0), this.position);
                chunks.Add(destinationArray);
            }
            // Every path ends with an empty current buffer, which WriteInternal relies on after it
            // flushes.
            position = ofoxdg.ryfcoj(0);
        }

        private void WriteInternal(byte[] source, int offset, int count)
        {
            while (count > ofoxdg.ryfcoj(0))
            {
                // Copies at most the free space, then flushes and loops; for example, 10 bytes
                // into a 16-byte buffer at position 12 copies 4, flushes, then copies 6.
                int space = buffer.Length - position;
                int chunkLength = count;
                if (chunkLength > space)
                    chunkLength = space;
                System.Array.Copy(source, offset, buffer, position, chunkLength);
                position += chunkLength;
                offset += chunkLength;
                count -= chunkLength;
                // Length is updated per copied piece so it stays equal to the sum of chunks plus
                // position at every step.
                length += chunkLength;
                if (position == buffer.Length)
                    FlushBuffer(count);
            }
        }

        /// <summary>
        /// Write bytes to the buffer
        /// </summary>
        public void Append(byte[] data)
        {
            if (data == null)
                throw new System.ArgumentNullException();
            if (data.Length == 0)
                return;
            // Short arrays, or arrays that fit in the free space of a partly used buffer, are
            // copied; larger ones are stored by reference without copying.
            if (data.Length <= ofoxdg.ryfcoj(2) || (data.Length <= ofoxdg.ryfcoj(35) && position > ofoxdg.ryfcoj(0) && buffer.Length - position > data.Length))
            {
                Write(data, ofoxdg.ryfcoj(0), data.Length);
            }
            else
            {
                // The current bytes must become a chunk first so the appended array keeps its
                // place in write order.
                FlushBuffer();
                // The caller's array is kept, not copied, so changing it later changes the
                // buffered content.
                chunks.Add(data);
                length += data.Length;
            }
        }

        public void Append(byte[][] data)
        {
            if (data == null)
                throw new System.ArgumentNullException();
            for (int index = ofoxdg.ryfcoj(0); index < data.Length; ++index)
                Append(data[index]);
        }

        /// <summary>
        /// Not supported (write only stream)
        /// </summary>
        public override void Flush()
        {
        }

        /// <summary>
        /// Not supported (write only stream)
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();

        /// <summary>
        /// Clear the buffer
        /// </summary>
        public void Clear()
        {
            // The current buffer is kept and only its position reset, so its allocation is reused.
            chunks.Clear();
            position = ofoxdg.ryfcoj(0);
            length = ofoxdg.ryfcoj(0);
        }

        /// <summary>
        /// Not supported (write only stream)
        /// </summary>
        public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new System.NotSupportedException();

        /// <summary>
        /// Not supported (write only stream)
        /// </summary>
        public override void SetLength(long value) => throw new System.NotSupportedException();

        /// <summary>
        /// Returns the length of the stream in bytes.
        /// </summary>
        public long GetLength() => length;

        /// <summary>
        /// Duplicate the buffered bytes to a new buffer. This can be done at any time.
        /// </summary>
        public byte[] ToArray()
        {
            byte[] destinationArray = new byte[length];
            int offset = ofoxdg.ryfcoj(0);
            int count = chunks.Count;
            for (int index = ofoxdg.ryfcoj(0); index < count; index += ofoxdg.ryfcoj(1))
            {
                byte[] sourceArray = (byte[])chunks[index];
                System.Array.Copy(sourceArray, ofoxdg.ryfcoj(0), destinationArray, offset, sourceArray.Length);
                offset += sourceArray.Length;
            }
            // The unflushed tail sits after all chunks, matching write order.
            if (position > ofoxdg.ryfcoj(0))
                System.Array.Copy(buffer, ofoxdg.ryfcoj(0), destinationArray, offset, position);
            return destinationArray;
        }

        /// <summary>
        /// Duplicate the buffered bytes to a new buffer. This can be done at any time. This is slightly faster that
        /// <c>ToArray</c> because it returns the references to the buffers rather than copying the buffers.
        /// </summary>
        public byte[][] ToArrays()
        {
            // Flushing makes the current bytes part of the chunk list, so the result holds every
            // byte; as a side effect the next write starts a new chunk.
            FlushBuffer();
            byte[][] a = new byte[chunks.Count][];
            chunks.CopyTo(a);
            return a;
        }

        /// <summary>
        /// Duplicate the buffered bytes as a string for debugging purposes
        /// </summary>
        public override string ToString() => string.Format(ofoxdf.ryfcoj(282602), GetLength(), chunks.Count, position);

        /// <summary>
        /// Read new bytes into the buffer from the specified stream until it is exhausted. Returns the number of bytes actually transferred.
        /// </summary>
        public long ReadFrom(System.IO.Stream source)
        {
            if (source == null)
                throw new System.ArgumentNullException();
            long start = length;
            while (true)
            {
                // Reads straight into the free part of the current buffer, so no temporary array
                // is needed; a read of zero or less ends the loop.
                int read = source.Read(buffer, position, buffer.Length - position);
                if (read <= ofoxdg.ryfcoj(0))
                    break;
                position += read;
                length += read;
                if (position == buffer.Length)
                    FlushBuffer();
            }
            return length - start;
        }

        /// <summary>
        /// Write bytes to the buffer
        /// </summary>
        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new System.ArgumentNullException();
            // The sum checks catch int overflow when off + len wraps negative.
            if (off < ofoxdg.ryfcoj(0) || off > src.Length || len < ofoxdg.ryfcoj(0) || off + len > src.Length || off + len < ofoxdg.ryfcoj(0))
                throw new System.IndexOutOfRangeException();
            WriteInternal(src, off, len);
        }

        /// <summary>
        /// Write one byte to the buffer
        /// </summary>
        public override void WriteByte(byte value)
        {
            // No bounds check is needed because a full buffer is always flushed right after
            // filling, so position is always below buffer.Length.
            buffer[position] = value;
            position += ofoxdg.ryfcoj(1);
            length += ofoxdg.ryfcoj(1);
            if (position == buffer.Length)
                FlushBuffer();
        }

        /// <summary>
        /// Copy the entire contents of this buffer to another stream. This can be done at any time.
        /// </summary>
        public void WriteTo(System.IO.Stream destination)
        {
            if (destination == null)
                throw new System.ArgumentNullException();
            int count = chunks.Count;
            for (int index = ofoxdg.ryfcoj(0); index < count; index += ofoxdg.ryfcoj(1))
            {
                byte[] chunk = (byte[])chunks[index];
                destination.Write(chunk, ofoxdg.ryfcoj(0), chunk.Length);
            }
            if (position > ofoxdg.ryfcoj(0))
                destination.Write(buffer, ofoxdg.ryfcoj(0), position);
        }

        /// <summary>
        /// Always false
        /// </summary>
        public override bool CanRead
        {
            get => ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Always false
        /// </summary>
        public override bool CanSeek
        {
            get => ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Always true
        /// </summary>
        public override bool CanWrite
        {
            get => ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Length is unsupported
        /// </summary>
        public override long Length
        {
            // Use GetLength for the byte count; this override and Position always throw.
            get => throw new System.NotSupportedException();
        }

        // Summary:
        //     Position is unsupported
        public override long Position
        {
            get => throw new System.NotSupportedException();
            set => throw new System.NotSupportedException();
        }//public
    }//class
}
