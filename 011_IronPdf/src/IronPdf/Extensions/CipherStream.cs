/*
 * Adapts an inner stream for one direction only, chosen by the mode given at construction. Reads
 * pull raw bytes from the inner stream and pass them through cipher.kobnga, while writes pass the
 * caller's bytes through cipher.kobngb before forwarding them. Seeking, length and position are
 * unsupported, so data must be consumed sequentially. Disposing also disposes the inner stream.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    /// <summary>
    /// Wraps a stream and transforms the data passing through it, decoding on reads and encoding on writes.
    /// </summary>
    internal sealed class CipherStream : Stream
    {
        private readonly vswqlw cipher;
        /// <summary>
        /// Read is allowed only when this is vswqlu.Read and Write only when it is vswqlu.Write;
        /// CanRead and CanWrite report the same choice.
        /// </summary>
        private readonly vswqlu mode;
        private readonly Stream innerStream;
        /// <summary>
        /// Set on the first Dispose so the inner stream is disposed once even if Dispose runs
        /// again.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="CipherStream"/> class.
        /// </summary>
        /// <param name="innerStream">The stream that is being adapted.</param>
        /// <param name="cipher">The transform applied to the data.</param>
        /// <param name="mode">Whether the stream is used for reading or writing.</param>
        public CipherStream(Stream innerStream, vswqlw cipher, vswqlu mode)
        {
            this.innerStream = innerStream;
            this.cipher = cipher;
            this.mode = mode;
        }

        /// <inheritdoc />
        public override bool CanRead => mode == vswqlu.Read;

        /// <inheritdoc />
        public override bool CanSeek => false;

        /// <inheritdoc />
        public override bool CanWrite => mode == vswqlu.Write;

        /// <inheritdoc />
        public override long Length => throw new NotSupportedException();

        /// <inheritdoc />
        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        /// <inheritdoc />
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (mode != vswqlu.Read)
            {
                throw new NotSupportedException($"{nameof(CipherStream)} only supports reads in read mode, but writes in write mode.");
            }

            if (buffer is null)
            {
                throw new ArgumentNullException(nameof(buffer));
            }

            // Raw bytes go to a scratch array so only transformed bytes reach the caller. Just
            // result bytes are transformed and copied: count 4096 with 100 bytes left returns 100,
            // and 0 means end of stream.
            var transformed = new byte[count];
            int result;

            result = innerStream.Read(transformed, 0, count);

            byte[] reversed = cipher.kobnga(transformed, result);
            Buffer.BlockCopy(reversed, 0, buffer, offset, result);

            return result;
        }

        /// <inheritdoc />
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (mode != vswqlu.Write)
            {
                throw new NotSupportedException($"{nameof(CipherStream)} only supports writes in write mode, but reads in read mode.");
            }

            // An empty write skips the transform, so nothing reaches the inner stream.
            if (count == 0)
            {
                return;
            }

            byte[] toTransform = null;

            // With offset 0 the caller's array is passed as is, and count marks how many leading
            // bytes to use. Otherwise the slice is copied to start at 0, so offset 10 with count 5
            // copies bytes 10 to 14.
            if (offset == 0)
            {
                toTransform = buffer;
            }
            else
            {
                toTransform = new byte[count];
                Buffer.BlockCopy(buffer, offset, toTransform, 0, count);
            }

            byte[] reversed = cipher.kobngb(toTransform, count);
            // The inner stream receives every byte the transform returns, which need not equal
            // count.
            innerStream.Write(reversed, 0, reversed.Length);
        }

        /// <inheritdoc />
        public override void Flush()
        {
        }

        /// <inheritdoc />
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        /// <inheritdoc />
        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            disposed = true;
            innerStream.Dispose();
            base.Dispose(disposing);
        }
    }
}
