/*
 * Gathers written bytes in memory as a list of byte-array chunks plus one partly filled buffer, so
 * data never has to be copied into one ever-growing array. Writes land in the buffer through
 * WriteBytes; when it fills, FlushBuffer moves it into the chunk list and allocates the next
 * buffer, which can grow as the total grows. Large arrays passed to Write(byte[]) skip the buffer
 * and become chunks of their own. ToArray, WriteTo and GetChunks read the chunks first and then
 * the buffered bytes, so output keeps write order. Reading, seeking and Length are not supported.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ChunkedOutputStream : Stream
    {
        public ChunkedOutputStream()
            : this(16)
        {
        }

        /// <summary>
        /// Accepts 1 to 544 and rounds up to a power of two of at least 32, e.g. 16 gives 32, 100
        /// gives 128 and 544 gives 1024.
        /// </summary>
        public ChunkedOutputStream(int size)
        {
            if (size <= 0 || size > 512 + 32)
                throw new ArgumentException(String.Format("cb: {0}", size));

            int min = 32;
            while (min < size)
            {
                min <<= 1;
            }
            buf = new byte[min];
        }

        private readonly ArrayList chunks = new ArrayList();
        private byte[] buf;
        /// <summary>
        /// Count of valid bytes in buf; every method that fills buf flushes it when full, so this
        /// stays below buf.Length between calls.
        /// </summary>
        private int count;
        /// <summary>
        /// All bytes written so far, including those still in buf.
        /// </summary>
        private int total;

        private void FlushBuffer()
        {
            FlushBuffer(1);
        }

        /// <summary>
        /// A partly filled buffer is copied into an exact-size chunk and then reused. A full buffer
        /// becomes a chunk itself, and a new one is sized from the running total: the length
        /// doubles while below about total/4, stopping as soon as it reaches size. For example,
        /// with a 32-byte buffer, total 1024 (limit 256) and size 500: 32, 64, 128, then 256. With
        /// size 1 it doubles at most once.
        /// </summary>
        private void FlushBuffer(int size)
        {
            int min;
            int max;
            if (size < 0)
                throw new ArgumentException();
            if (count == 0)
                return;
            if (count != buf.Length)
            {
                byte[] dst = new byte[count];
                Array.Copy(buf, 0, dst, 0, count);
                chunks.Add(dst);
            }
            else
            {
                chunks.Add(buf);
                min = buf.Length;
                max = Math.Max(1, total >> 4) << 2;
                buf = null;
                while (min < max)
                {
                    min <<= 1;
                    if (min >= size) break;
                }
                buf = new byte[min];
            }
            count = 0;
        }

        private void WriteBytes(byte[] src, int off, int len)
        {
            while (len > 0)
            {
                // Copies as much as fits in the free part of buf; when buf fills, the remaining
                // length is passed as the size hint for the next buffer.
                int cb = buf.Length - count;
                cb = cb < len ? cb : len;
                Array.Copy(src, off, buf, count, cb);
                count += cb;
                total += cb;
                len -= cb;
                off += cb;
                if (count == buf.Length)
                {
                    FlushBuffer(len);
                }
            }
        }

        /// <summary>
        /// The array is stored as a chunk without copying, so later changes to it alter the output.
        /// Inputs of up to 4 bytes, or up to 32 bytes when buf already holds data and has strictly
        /// more free space than that, are copied into buf instead.
        /// </summary>
        public void Write(byte[] b)
        {
            if (b == null)
                throw new ArgumentNullException();
            if (b.Length == 0)
                return;
            if (b.Length <= 4)
            {
                Write(b, 0, b.Length);
                return;
            }
            if (b.Length <= 32 && count > 0 && buf.Length - count > b.Length)
            {
                Write(b, 0, b.Length);
                return;
            }
            // Flushing first keeps the buffered bytes ahead of b in the chunk order.
            FlushBuffer();
            chunks.Add(b);
            total += b.Length;
        }

        /// <summary>
        /// A null element throws from Write(byte[]) after the earlier elements have been added.
        /// </summary>
        public void Write(byte[][] chunks)
        {
            if (chunks == null)
                throw new ArgumentNullException();
            for (int i = 0; i < chunks.Length; i++)
            {
                Write(chunks[i]);
            }
        }

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public long Size()
        {
            return total;
        }

        public byte[] ToArray()
        {
            // Does not flush, so buf is left as is; the chunks plus count bytes add up to total
            // and fill the result exactly.
            byte[] result = new byte[total];
            int p = 0;
            int i = 0;
            while (i < chunks.Count)
            {
                byte[] chunk = (byte[])chunks[i];
                Array.Copy(chunk, 0, result, p, chunk.Length);
                p += chunk.Length;
                i++;
            }
            if (count > 0)
            {
                Array.Copy(buf, 0, result, p, count);
            }
            return result;
        }

        public byte[][] GetChunks()
        {
            byte[][] result;
            // Flushing turns buffered bytes into a chunk so the returned array holds every byte;
            // the arrays are shared, not copied.
            FlushBuffer();
            result = new byte[chunks.Count][];
            chunks.CopyTo(result);
            return result;
        }

        public override string ToString()
        {
            return String.Format("total: {0}; chunks: {1}; cb: {2}", Size(), chunks.Count, count);
        }

        /// <summary>
        /// Reads straight into the free part of buf until Read returns zero or less, and returns
        /// only the bytes added by this call.
        /// </summary>
        public long ReadFrom(Stream str)
        {
            if (str == null)
                throw new ArgumentNullException();
            long z = total;
            while (true)
            {
                int r = str.Read(buf, count, buf.Length - count);
                if (r <= 0)
                    break;
                count += r;
                total += r;
                if (count == buf.Length)
                    FlushBuffer();
            }
            return total - z;
        }

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();
            if (off < 0)
                throw new IndexOutOfRangeException();
            if (off > src.Length)
                throw new IndexOutOfRangeException();
            if (len < 0)
                throw new IndexOutOfRangeException();
            // The off + len < 0 test catches int overflow, which the check before it misses
            // because the wrapped sum is negative.
            if (off + len > src.Length)
                throw new IndexOutOfRangeException();
            if (off + len < 0)
                throw new IndexOutOfRangeException();
            WriteBytes(src, off, len);
        }

        /// <summary>
        /// Leaves the state unchanged, so it can be called more than once.
        /// </summary>
        public void WriteTo(Stream str)
        {
            if (str == null)
                throw new ArgumentNullException();
            int cc = chunks.Count;
            int _i = 0;
            while (_i < cc)
            {
                byte[] _buf = (byte[])chunks[_i];
                str.Write(_buf, 0, _buf.Length);
                _i++;
            }
            if (count > 0)
                str.Write(buf, 0, count);
        }

        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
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
