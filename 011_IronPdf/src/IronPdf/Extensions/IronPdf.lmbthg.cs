/*
 * Counts the bytes written to it without storing them. Only writing is supported, and rkause
 * reports the running total, while reading, seeking, Length and Position all throw
 * NotSupportedException.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [SuppressMessage("Inheritance", "S110:Classes should not be too deep in their inheritance hierarchy", Justification = "We can not modify the original source code because of the library fork.")]
    internal class lmbthg : Stream
    {
        /// <summary>
        /// Running total of bytes accepted by Write and WriteByte.
        /// </summary>
        private long count;

        #region IO
        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        public long rkause() => count;

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        public override void SetLength(long value) => throw new NotSupportedException();

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();

            if (off < 0 || off > src.Length)
                throw new IndexOutOfRangeException();

            // The off + len < 0 test catches int overflow: with off 10 and len int.MaxValue the
            // sum wraps negative and would pass the first test.
            if (off + len > src.Length || len < 0 || off + len < 0)
                throw new IndexOutOfRangeException();

            // Only the length is recorded and the bytes are discarded, so a len of 0 leaves the
            // total unchanged.
            count += len;
        }

        public override void WriteByte(byte value) => ++count;

        #endregion

        #region Properties
        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        /// <summary>
        /// <see cref="Stream.Length"/> is not supported.
        /// </summary>
        public override long Length => throw new NotSupportedException();

        /// <summary>
        /// Position is not supported.
        /// </summary>
        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }
        #endregion
    }
}
