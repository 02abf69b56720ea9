/*
 * Wraps another stream in one direction and passes every block through a mumfsh transform. In
 * szxuny mode Read pulls bytes from the inner stream and transforms them; in vzxuny mode Write
 * transforms bytes and forwards them. Seeking, length and position are unsupported, and disposing
 * disposes the inner stream once.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumfsg : Stream
    {
        private readonly mumfsh transform;
        private readonly mumfsf mode;
        private readonly Stream innerStream;
        private bool disposed;

        public mumfsg(Stream stream, mumfsh streamTransform, mumfsf streamMode)
        {
            transform = streamTransform;
            innerStream = stream;
            mode = streamMode;
        }

        public override bool CanRead => mode == mumfsf.szxuny;

        public override bool CanSeek => false;

        public override bool CanWrite => mode == mumfsf.vzxuny;

        public override long Length => throw new NotSupportedException();

        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (mode != mumfsf.szxuny) throw new NotSupportedException("This stream is not readable.");

            if (buffer == null) throw new ArgumentNullException(nameof(buffer));

            // The transform receives a count-sized array plus the number of bytes actually read,
            // and only the first read bytes of its result are copied into the caller's buffer at
            // offset.
            var data = new byte[count];
            var read = innerStream.Read(data, 0, count);
            Buffer.BlockCopy(transform.ctpwkf(data, read), 0, buffer, offset, read);

            return read;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (mode != mumfsf.vzxuny) throw new NotSupportedException(@"this stream is not writeble");

            if (count == 0) return;
            byte[] data = null;
            // At offset zero the caller's array is passed on directly, with count marking the
            // valid bytes; otherwise the slice is copied first.
            if (offset == 0)
            {
                data = buffer;
            }
            else
            {
                data = new byte[count];
                Buffer.BlockCopy(buffer, offset, data, 0, count);
            }

            var transformed = transform.ctpwkg(data, count);
            // The full transformed array is written, so its length may differ from count.
            innerStream.Write(transformed, 0, transformed.Length);
        }

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            // The flag keeps repeated Dispose calls from disposing the inner stream again.
            if (disposed) return;

            disposed = true;
            innerStream.Dispose();
            base.Dispose(disposing);
        }
    }
}
