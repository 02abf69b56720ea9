/*
 * Wraps another stream and lets a caller push back one byte with Unread, which the next ReadByte
 * or Read returns before any byte from the inner stream. Writes, flushing, length and capability
 * queries go straight to the inner stream. Seeking, or setting Position, drops a pending byte.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{

    internal sealed class PushbackStream : Stream
    {
        private readonly Stream inner;

        /// <summary>
        /// -1 means no byte is pending; any other value is the byte to return next.
        /// </summary>
        private int pushedBack = -1;

        public PushbackStream(Stream stream)
        {
            this.inner = stream;
        }

        public override void Flush()
        {
            this.inner.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (this.pushedBack != -1)
            {
                // When count is not above the value vgnykc(0) yields, the pending byte stays and
                // the inner stream is read instead.
                if (count > seyvvw.vgnykc(0))
                {
                    buffer[offset] = (byte)this.pushedBack;
                    this.pushedBack = -1;
                    // Only the pushed-back byte is copied, even if count asks for more; the rest
                    // of the data is left for the next call.
                    return seyvvw.vgnykc(1);
                }
            }

            return this.inner.Read(buffer, offset, count);
        }

        public override int ReadByte()
        {
            if (this.pushedBack != -1)
            {
                var value = this.pushedBack;
                this.pushedBack = -1;
                return value;
            }

            return this.inner.ReadByte();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            this.pushedBack = -1;
            return this.inner.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            this.inner.SetLength(value);
        }

        public void Unread(int value)
        {
            if (this.pushedBack != -1)
            {
                throw new InvalidOperationException(seyvvz.vgnykm("𛵨", 59908));
            }

            // The value is masked with vgnykc(28) before it is stored; a second Unread while a
            // byte is still pending throws instead of overwriting it.
            this.pushedBack = value & seyvvw.vgnykc(28);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            this.inner.Write(buffer, offset, count);
        }

        public override void WriteByte(byte value)
        {
            this.inner.WriteByte(value);
        }

        public override bool CanRead
        {
            get
            {
                return this.inner.CanRead;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return this.inner.CanSeek;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return this.inner.CanWrite;
            }
        }

        public override long Length
        {
            get
            {
                return this.inner.Length;
            }
        }

        public override long Position
        {
            get
            {
                return this.inner.Position;
            }

            set
            {
                this.inner.Position = value;
                // The pending byte is cleared after the inner stream moves, just as Seek does.
                this.pushedBack = -1;
            }
        }
    }

}
