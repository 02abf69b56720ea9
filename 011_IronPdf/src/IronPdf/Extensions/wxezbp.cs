/*
 * Wraps another stream and lets one byte be pushed back with ukmnbv, so that the next Read or
 * ReadByte returns it before any byte of the inner stream. Every other member passes straight
 * through to the inner stream, so Position, Length and Seek take no account of a pending byte.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxezbp : Stream
    {
        private readonly Stream inner;
        /// <summary>
        /// -1 means nothing is pushed back; any other value is the pending byte.
        /// </summary>
        private int pushedBack = -1;

        public wxezbp(Stream inner)
        {
            this.inner = inner;
        }

        public override void Flush()
        {
            inner.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (pushedBack != -1)
            {
                // With a pending byte, Read returns just that one byte even when count is larger.
                // A count of 0 falls through to the inner stream and leaves the byte pending.
                if (count > 0)
                {
                    buffer[offset] = (byte)pushedBack;
                    pushedBack = -1;
                    return 1;
                }
            }
            return inner.Read(buffer, offset, count);
        }

        public override int ReadByte()
        {
            if (pushedBack != -1)
            {
                var value = pushedBack;
                pushedBack = -1;
                return value;
            }
            return inner.ReadByte();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return inner.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            inner.SetLength(value);
        }

        public void ukmnbv(int value)
        {
            // Only one byte can be pending, so a second push before it is read throws.
            if (pushedBack != -1)
            {
                throw new InvalidOperationException(wxfbbi.ohecxb("", 58421));
            }
            pushedBack = value & wxfbbf.ohecwr(28);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            inner.Write(buffer, offset, count);
        }

        public override void WriteByte(byte value)
        {
            inner.WriteByte(value);
        }

        public override bool CanRead => inner.CanRead;
        public override bool CanSeek => inner.CanSeek;
        public override bool CanWrite => inner.CanWrite;
        public override long Length => inner.Length;

        public override long Position
        {
            get => inner.Position;
            set => inner.Position = value;
        }
    }
}
