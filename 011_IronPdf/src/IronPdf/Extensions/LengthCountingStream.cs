namespace IronPdf.Extensions {
    using System;
    using System.IO;

    // A stream that can be used to find out what the length of something is without consuming
    // memory.

    /// <summary>
    /// A dummy stream that counts the written bytes.
    /// </summary>
    internal sealed class LengthCountingStream : Stream {
        /// <summary>
        /// Defines the length.
        /// </summary>
        private long length;

        /// <summary>
        /// The Flush.
        /// </summary>
        public override void Flush() {
        }

        /// <summary>
        /// The Length.
        /// </summary>
        /// <returns>The <see cref="long"/>.</returns>
        public long GetLength() {
            return length;
        }

        /// <summary>
        /// The Read.
        /// </summary>
        /// <param name="buffer">The buffer<see cref="byte[]"/>.</param>
        /// <param name="offset">The offset<see cref="int"/>.</param>
        /// <param name="count">The count<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public override int Read(byte[] buffer,
                                int offset, int count) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The Seek.
        /// </summary>
        /// <param name="offset">The offset<see cref="long"/>.</param>
        /// <param name="origin">The origin<see cref="SeekOrigin"/>.</param>
        /// <returns>The <see cref="long"/>.</returns>
        public override long Seek(long offset, SeekOrigin origin) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The SetLength.
        /// </summary>
        /// <param name="value">The value<see cref="long"/>.</param>
        public override void SetLength(long value) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The Write.
        /// </summary>
        /// <param name="src">The src<see cref="byte[]"/>.</param>
        /// <param name="off">The off<see cref="int"/>.</param>
        /// <param name="len">The len<see cref="int"/>.</param>
        /// <exception cref="ArgumentNullException">The src is null.</exception>
        /// <exception cref="IndexOutOfRangeException">.</exception>
        public override void Write(byte[] src, int off, int len) {
            if (src == null) {
                throw new ArgumentNullException();
            }
            if (off < xmuzqi.dmgoao(0) || off > src.Length || len < xmuzqi.dmgoao(0)
                || src.Length < off + len || off + len < xmuzqi.dmgoao(0)) {
                throw new IndexOutOfRangeException();
            }
            length += len;
        }

        /// <summary>
        /// The WriteByte.
        /// </summary>
        /// <param name="value">The value<see cref="byte"/>.</param>
        public override void WriteByte(byte value) {
            length += xmuzqi.dmgoao(1);
        }

        public override bool CanRead => xmuzqi.dmgoao(0) != 0;

        /// <summary>
        /// Gets a value indicating whether CanSeek.
        /// </summary>
        public override bool CanSeek => xmuzqi.dmgoao(0) != 0;

        /// <summary>
        /// Gets a value indicating whether CanWrite.
        /// </summary>
        public override bool CanWrite => xmuzqi.dmgoao(1) != 0;

        /// <summary>
        /// Gets the Length.
        /// </summary>
        public override long Length {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets or sets the Position.
        /// </summary>
        public override long Position {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
    }
}
