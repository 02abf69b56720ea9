/*
 * Wraps another stream and passes every read, write, seek and length call through to it, adding
 * one byte of push-back. ptvmgz stores a single byte, and the next Read or ReadByte returns that
 * byte before reading from the inner stream again. Position, Length and Seek come straight from
 * the inner stream.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dquthk : Stream
    {
        private readonly Stream inner;
        /// <summary>
        /// A value of -1 means no byte is waiting. A pushed byte is masked before it is stored, so
        /// it never holds -1.
        /// </summary>
        private int pushedByte = -1;

        public override bool CanRead
        {
            get
            {
                return inner.CanRead;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return inner.CanSeek;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return inner.CanWrite;
            }
        }

        public override long Length
        {
            get
            {
                return inner.Length;
            }
        }

        public override long Position
        {
            get
            {
                return inner.Position;
            }
            set
            {
                inner.Position = value;
            }
        }
        public dquthk(Stream stream)
        {
            inner = stream;
        }

        public override void Flush()
        {
            inner.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // A waiting byte is returned on its own, even when count asks for more bytes. The
            // caller has to read again for the rest.
            if (pushedByte != -1 && count > dquyjj.rdaihh(0))
            {
                buffer[offset] = (byte)pushedByte;
                pushedByte = -1;
                return dquyjj.rdaihh(1);
            }
            return inner.Read(buffer, offset, count);
        }

        public override int ReadByte()
        {
            if (pushedByte != -1)
            {
                int result = pushedByte;
                pushedByte = -1;
                return result;
            }
            return inner.ReadByte();
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return inner.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            inner.SetLength(value);
        }

        public void ptvmgz(int value)
        {
            if (pushedByte != -1)
            {
                // Only one byte can wait at a time, so a second push before a read throws instead
                // of overwriting the first.
                throw new InvalidOperationException(dquyji.rdaihe(460136));
            }
            // The value is masked with dquyjj.rdaihh(25) before it is stored.
            pushedByte = (value & dquyjj.rdaihh(25));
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
