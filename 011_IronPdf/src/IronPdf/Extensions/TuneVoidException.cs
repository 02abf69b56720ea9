/*
 * A write-only stream that discards every byte it receives and only counts them, so output size
 * can be measured without storing anything. Reading, seeking, Length and Position all throw
 * NotSupportedException.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    // Used internally
    internal sealed class TuneVoidException : Stream
    {
        /// <summary>
        /// Running total of bytes accepted by Write and WriteByte.
        /// </summary>
        private long byteCount = 0;

        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        public override long Length => throw new NotSupportedException();

        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        /// <summary>
        /// Nothing is buffered, so there is nothing to flush.
        /// </summary>
        public override void Flush() {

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
            if (src == null) {
                throw new ArgumentNullException();
            }
            
            if (off < 0 || off > src.Length) {
                throw new IndexOutOfRangeException();
            }

            // The off + len < 0 test catches int overflow: off = 10 with len = int.MaxValue wraps
            // negative, slipping past the greater-than check.
            if (len < 0 || off + len > src.Length || off + len < 0) {
                throw new IndexOutOfRangeException();
            }

            // A zero len passes the checks and leaves the count unchanged.
            byteCount += len;
        }

        public override void WriteByte(byte value)
        {
            byteCount += 1;
        }
    }
}
