/*
 * Wraps a stream so that one byte can be pushed back with nkigoo and returned by the next read;
 * every other call passes through to the wrapped stream.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class esytjh : Stream
    {
        private readonly Stream inner;

        /// <summary>
        /// -1 means no byte is pending.
        /// </summary>
        private int pushedBack = -1;

        public esytjh(Stream stream)
        {
            inner = stream;
        }

        public override void Flush()
        {
            inner.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (pushedBack != -1)
            {
                // A zero-count read leaves the pending byte in place and goes to the inner stream;
                // otherwise only the pending byte is returned and the inner stream is not touched.
                if (count > esyylg.vnctql(0))
                {
                    buffer[offset] = (byte)pushedBack;
                    pushedBack = -1;
                    return esyylg.vnctql(2);
                }
            }
            return inner.Read(buffer, offset, count);
        }

        public override int ReadByte()
        {
            if (pushedBack != -1)
            {
                int result = pushedBack;
                pushedBack = -1;
                return result;
            }
            return inner.ReadByte();
        }

        /// <summary>
        /// Seek and setting Position discard a pending byte, so the next read comes from the new
        /// position.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin)
        {
            pushedBack = -1;
            return inner.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            inner.SetLength(value);
        }

        /// <summary>
        /// Only one byte may be pending; a second push before that byte is read throws
        /// InvalidOperationException.
        /// </summary>
        public void nkigoo(int value)
        {
            if (pushedBack != -1)
            {
                throw new InvalidOperationException(esyylf.vnctqi(491142));
            }
            pushedBack = value & esyylg.vnctql(27);
        }

        /// <summary>
        /// Writes bypass the pending byte, which stays queued for the next read.
        /// </summary>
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

        /// <summary>
        /// Length and Position come from the inner stream and do not count a pending byte.
        /// </summary>
        public override long Length => inner.Length;

        public override long Position
        {
            get
            {
                return inner.Position;
            }
            set
            {
                inner.Position = value;
                pushedBack = -1;
            }
        }
    }
}
