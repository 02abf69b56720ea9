/*
 * Counts the bytes written to it and discards them, so a writer can learn the size of its output
 * without storing it. kkkvck returns the running total, and all reading, seeking and length
 * members are unsupported.
 */
using System;
using System.IO;


#pragma warning disable
namespace IronPdf.Extensions
{
    internal sealed class jbyzjb : Stream
    {
        private long count;

        public override void Flush()
        {
        }

        /// <summary>
        /// Running total from Write and WriteByte since construction; nothing resets it.
        /// </summary>
        public long kkkvck() => count;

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
                throw new ArgumentNullException();
            // Uses the same range checks as the block stream's Write, so an invalid range throws
            // before anything is counted, and an overflowing off + len is caught by the last test.
            if (off < jbzaiw.upnwfu(0) || off > src.Length || len < jbzaiw.upnwfu(0) || off + len > src.Length || off + len < jbzaiw.upnwfu(0))
                throw new IndexOutOfRangeException();
            // Only the length is added; the bytes themselves are never read.
            count += len;
        }

        public override void WriteByte(byte value)
        {
            count += jbzaiw.upnwfu(1);
        }

        public override bool CanRead => jbzaiw.upnwfu(0) != 0;

        public override bool CanSeek => jbzaiw.upnwfu(0) != 0;

        public override bool CanWrite => jbzaiw.upnwfu(1) != 0;

        public override long Length => throw new NotSupportedException();

        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }
    }
}
