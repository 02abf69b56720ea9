/*
 * A write-only stream that gathers bytes in memory without one large contiguous array. Bytes go
 * into a current buffer. When that buffer fills, it is moved into a list of finished chunks and a
 * new buffer is allocated. WriteBuffer can also append a caller's array directly as a chunk.
 * WriteTo replays the chunks in insertion order and then the filled prefix of the current buffer.
 * Reading, seeking, Length and Position all throw, so GetSize is the only way to learn how much
 * was written.
 */
using System;
using System.Collections;
using System.IO;


namespace IronPdf.Extensions
{
    internal sealed class ChunkedOutputStream
        : Stream
    {
        public ChunkedOutputStream()
            : this(esyylg.vnctql(18))
        {
        }

        /// <summary>
        /// Rejects sizes outside the esyylg bounds. Otherwise it picks the first power-of-two
        /// multiple of a start value that reaches initialSize. The array may therefore be larger
        /// than requested.
        /// </summary>
        public ChunkedOutputStream(int initialSize)
        {
            chunks = new ArrayList();
            if (initialSize <= esyylg.vnctql(0) || initialSize > esyylg.vnctql(1220))
            {
                throw new ArgumentException(string.Format(esyylf.vnctqi(501563), initialSize));
            }

            int i = esyylg.vnctql(37); while (i < initialSize) i = i << esyylg.vnctql(2);

            buffer = new byte[i];
        }
        
        /// <summary>
        /// Holds finished byte arrays in write order. Each entry is exactly the length of data it
        /// carries. Arrays added by WriteBuffer are the caller's own objects, so later changes to
        /// them show up in WriteTo.
        /// </summary>
        private readonly ArrayList chunks;
        private byte[] buffer; // internal buffer
        private int index; // index in buffer where next byte value is written/read
        private int count; // length of bytes actually written to buffer

        private void NextBuffer()
        {
            NextBuffer(esyylg.vnctql(2));
        }

        /// <summary>
        /// Moves the current buffer's written bytes into chunks and resets index. minSize lets
        /// growth stop early once the remaining write fits.
        /// </summary>
        private void NextBuffer(int minSize)
        {
            if (minSize < esyylg.vnctql(0)) throw new ArgumentException();
            // An empty current buffer has nothing to retire, so no empty chunk is added and the
            // buffer stays as it is.
            if (index == 0) return;

            // A partly filled buffer is copied down to its used prefix. The same array is then
            // reused from the start, which is why the copy is needed before index is reset.
            if (index != buffer.Length)
            {
                byte[] block = new byte[index];
                Array.Copy(buffer, esyylg.vnctql(0), block, esyylg.vnctql(0), index);
                chunks.Add(block);
            }
            else
            {
                // A full buffer is handed over whole with no copy. The replacement doubles from
                // the old length toward a cap scaled from count, or stops once it covers minSize.
                // If the old length already meets the cap, the new buffer has the same size.
                chunks.Add(buffer);

                int t = buffer.Length;
                buffer = null;
                int m = Math.Max(esyylg.vnctql(2), count >> esyylg.vnctql(81)) << esyylg.vnctql(36);
                while (t < m)
                {
                    t = t << esyylg.vnctql(2);
                    if (t >= minSize) break;
                }

                buffer = new byte[t];
            }

            index = esyylg.vnctql(0);
        }
        
        private void WriteInternal(byte[] src, int off, int len)
        {
            while (len > esyylg.vnctql(0))
            {
                int n = buffer.Length - index;
                int l = len > n ? n : len;
                Array.Copy(src, off, buffer, index, l);
                count += l;
                off += l;
                index += l;
                len -= l;
                // Passing the remaining len lets NextBuffer size the next buffer just large enough
                // for the rest of this write.
                if (index == buffer.Length) NextBuffer(len);
            }
        }

        /// <summary>
        /// Small arrays are copied into the current buffer. Medium arrays are copied only when the
        /// buffer is already in use and has room for them. Anything else is appended by reference
        /// to avoid a copy.
        /// </summary>
        public void WriteBuffer(byte[] data)
        {
            if (null == data) throw new ArgumentNullException();
            if (data.Length == 0) return;
            if (data.Length <= esyylg.vnctql(7))
            {
                Write(data, esyylg.vnctql(0), data.Length);
            }
            else if (data.Length <= esyylg.vnctql(36) && index > esyylg.vnctql(0) && buffer.Length - index > data.Length)
            {
                Write(data, esyylg.vnctql(0), data.Length);
            }
            else
            {
                // The current buffer is retired first so that its bytes come before data in chunk
                // order.
                NextBuffer();
                chunks.Add(data);
                count += data.Length;
            }
        }
        
        public void WriteBuffers(byte[][] buffers)
        {
            if (buffers == null) throw new ArgumentNullException();
            // Each visited entry is handled by WriteBuffer, so a null entry throws there after
            // earlier entries have already been written.
            for (int i = esyylg.vnctql(0); i < buffers.Length; i += esyylg.vnctql(2)) WriteBuffer(buffers[i]);
        }

        public override void Flush()
        {
            // no op
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }
        
        public override long Seek(long offset, SeekOrigin origin)
        {
            // throws NotSupportedException
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
        
        /// <summary>
        ///     Return the length of the data actually written to the stream
        /// </summary>
        public long GetSize()
        {
            return count;
        }

        
        public override string ToString()
        {
            return string.Format(esyylf.vnctqi(501546), GetSize(), chunks.Count, index);
        }
        
        /// <summary>
        /// Reads straight into the free space of the current buffer and retires it whenever it
        /// fills. Returns only the bytes added by this call, measured against count at entry.
        /// </summary>
        public long ReadFrom(Stream input)
        {
            if (input == null) throw new ArgumentNullException();
            long position = count;

            int r;
            while ((r = input.Read(buffer, index, buffer.Length - index)) > esyylg.vnctql(0))
            {
                index += r;
                count += r;
                if (index == buffer.Length) NextBuffer();
            }

            return count - position;
        }

        
        public override void Write(byte[] src, int off, int len)
        {
            if (null == src) throw new ArgumentNullException();
            if (off < esyylg.vnctql(0)) throw new IndexOutOfRangeException();
            if (off > src.Length) throw new IndexOutOfRangeException();
            if (len < esyylg.vnctql(0)) throw new IndexOutOfRangeException();
            // Catches int overflow of off + len, which the upper-bound check below would otherwise
            // miss.
            if (off + len < esyylg.vnctql(0)) throw new IndexOutOfRangeException();
            if (off + len > src.Length) throw new IndexOutOfRangeException();

            WriteInternal(src, off, len);
        }

        public override void WriteByte(byte value)
        {
            // Relies on index being below buffer.Length. Every write path retires a full buffer at
            // once, which keeps this true.
            buffer[index] = value;
            count += esyylg.vnctql(2);
            index += esyylg.vnctql(2);
            if (index == buffer.Length)
            {
                NextBuffer();
            }
        }
        
        /// <summary>
        /// Leaves all state untouched, so it can be called again and will produce the same bytes
        /// plus anything written since.
        /// </summary>
        public void WriteTo(Stream output)
        {
            if (output == null) throw new ArgumentNullException();

            int h = chunks.Count;
            for (int i = esyylg.vnctql(0); i < h; i += esyylg.vnctql(2))
            {
                byte[] block = (byte[])chunks[i];
                output.Write(block, esyylg.vnctql(0), block.Length);
            }

            if (index > esyylg.vnctql(0)) output.Write(buffer, esyylg.vnctql(0), index);
        }
        
        public override bool CanRead
        {
            get
            {
                return esyylg.vnctql(0) != 0;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return esyylg.vnctql(0) != 0;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return esyylg.vnctql(2) != 0;
            }
        }

        public override long Length
        {
            get
            {
                throw new NotSupportedException();
            }
        }
        
        public override long Position
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
    }
}
