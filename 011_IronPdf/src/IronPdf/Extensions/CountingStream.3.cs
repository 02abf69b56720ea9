/*
 * Write-only stream that discards data and only counts the bytes written, so a caller can measure
 * output size without storing it. Write checks the range the same way ChunkedOutputStream does
 * before adding len; WriteByte adds one. Total returns the count, while Read, Seek, SetLength,
 * Length and Position throw NotSupportedException.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class CountingStream : Stream
    {
        private long total;

        public override void Flush()
        {
        }

        public long Total()
        {
            return total;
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

        /// <summary>
        /// Range errors throw IndexOutOfRangeException rather than ArgumentException; the last test
        /// catches off + len overflowing int.
        /// </summary>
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
            if (off + len > src.Length)
                throw new IndexOutOfRangeException();
            if (off + len < 0)
                throw new IndexOutOfRangeException();
            total += len;
        }

        public override void WriteByte(byte value)
        {
            total += 1;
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
