/*
 * Counts bytes written without storing them. Write checks the range and adds len, WriteByte adds
 * tomokh.bfpxhg(1), and GetByteCount reports the running total. Read, Seek, SetLength, Length and
 * Position all throw NotSupportedException, so callers can only write and then query the count.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    // This stream stores no data at all. It is used only to count the number of bytes
    // that are written.
    internal sealed class ByteCountingStream : Stream
    {
        /// <summary>
        /// The running total is a long so that it can grow past the int range. No member shown
        /// resets it.
        /// </summary>
        private long byteCount;

        /// <summary>
        /// Nothing is buffered, so there is nothing to flush.
        /// </summary>
        public override void Flush()
        {
        }

        public long GetByteCount()
        {
            return byteCount;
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

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
            {
                throw new ArgumentNullException();
            }

            // This rejects an offset or length that falls outside src, including an off + len that
            // runs past the array. When it throws, nothing is counted.
            if (off < tomokh.bfpxhg(0) || off > src.Length || len < tomokh.bfpxhg(0)
                || off + len > src.Length || off + len < tomokh.bfpxhg(0))
            {
                throw new IndexOutOfRangeException();
            }

            // Only the length is added; the bytes in src are never read or kept.
            byteCount += len;
        }

        public override void WriteByte(byte value)
        {
            byteCount += tomokh.bfpxhg(1);
        }

        public override bool CanRead
        {
            get
            {
                return tomokh.bfpxhg(0) != 0;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return tomokh.bfpxhg(0) != 0;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return tomokh.bfpxhg(1) != 0;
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
