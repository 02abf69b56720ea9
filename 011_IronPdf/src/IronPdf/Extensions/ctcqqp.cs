/*
 * Wraps another stream and lets one byte be pushed back, so the next ReadByte returns it before
 * reading on. Every other member passes through to the wrapped stream. Any seek or change to
 * Position drops a held byte.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class ctcqqp : Stream
    {
        private readonly Stream inner;
        /// <summary>
        /// The value -1 means no byte is held. A held byte is always 0 to 255, so it can never
        /// clash with this marker.
        /// </summary>
        private int pushedBack = -1;
        public ctcqqp(Stream source)
        {
            inner = source;
        }

        public override bool CanRead
        {
            get { return inner.CanRead; }
        }

        public override bool CanSeek
        {
            get { return inner.CanSeek; }
        }

        public override bool CanWrite
        {
            get { return inner.CanWrite; }
        }

        public override long Length
        {
            get { return inner.Length; }
        }

        public override long Position
        {
            get { return inner.Position; }
            // A held byte belongs to the old position, so it is dropped here as it is in Seek.
            set { inner.Position = value; pushedBack = -1; }
        }

        public override void Flush()
        {
            inner.Flush();
        }

        public override int ReadByte()
        {
            if (pushedBack != -1)
            {
                int value = pushedBack;
                pushedBack = -1;
                return value;
            }
            else
            {
                return inner.ReadByte();
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            pushedBack = -1;
            return inner.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            inner.SetLength(value);
        }

        public void rpnegq(int value)
        {
            // Only one byte can be held, so a second push before a read throws.
            if (pushedBack != -1)
            {
                throw new InvalidOperationException("");
            }
            // Only the low eight bits are kept: pushing 0x1FF holds 0xFF, and pushing -1 holds 255
            // rather than clearing the slot.
            pushedBack = value & 0xFF;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            inner.Write(buffer, offset, count);
        }

        public override void WriteByte(byte value)
        {
            inner.WriteByte(value);
        }
    }
}
