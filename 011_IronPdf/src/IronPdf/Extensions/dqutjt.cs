/*
 * A write-only stream that keeps no data and only counts the bytes written to it. Reading,
 * seeking, Length and Position all throw NotSupportedException, so GetByteCount is the only way to
 * read the total.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ByteCountingStream : Stream
    {
        /// <summary>
        /// A long, so the total can go past the int range.
        /// </summary>
        private long count;

        public override void Flush()
        {
        }

        public long GetByteCount() => count;


        public override int Read(byte[] buffer, int offset, int count) =>
            throw new NotSupportedException();

        public override long Seek(long offset, SeekOrigin origin) =>
            throw new NotSupportedException();

        public override void SetLength(long value) =>
            throw new NotSupportedException();

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();
            // These are the same range checks as BufferListOutputStream.Write, so an invalid call
            // throws before anything is counted.
            if (off < 0 || off > src.Length || (off + len < 0 || off + len > src.Length) || len < 0)
                throw new IndexOutOfRangeException();
            count += len;
        }

        public override void WriteByte(byte value)
        {
            // Counts a single byte directly instead of going through Write.
            ++count;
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
