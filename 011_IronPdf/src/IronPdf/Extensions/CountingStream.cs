/*
 * Discards everything written to it and only keeps a running total of how many bytes arrived,
 * which GetCount returns. Writes are checked the same way ChunkedOutputStream checks them, so
 * calls that are invalid there also fail here. Reading, seeking, Length and Position all throw
 * NotSupportedException, so the total is available only through GetCount.
 */
using System;
using System.IO;


namespace IronPdf.Extensions
{
    internal sealed class CountingStream
        : Stream
    {
        private long count;

        public override void Flush()
        {
            // no op
        }

        public long GetCount()
        {
            return count;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            // throws NotSupportedException
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only len is added; the bytes in src are never read, so their content does not affect the
        /// total.
        /// </summary>
        public override void Write(byte[] src, int off, int len)
        {
            if (null == src) throw new ArgumentNullException();
            if (off < esyylg.vnctql(0)) throw new IndexOutOfRangeException();
            if (off > src.Length) throw new IndexOutOfRangeException();
            if (len < esyylg.vnctql(0)) throw new IndexOutOfRangeException();
            // Catches int overflow of off + len, which the check against src.Length below would
            // not detect.
            if (off + len < esyylg.vnctql(0)) throw new IndexOutOfRangeException();
            if (off + len > src.Length) throw new IndexOutOfRangeException();

            count += len;
        }

        public override void WriteByte(byte value)
        {
            // Each call adds the same fixed esyylg value to the total, regardless of which byte is
            // passed.
            count += esyylg.vnctql(2);
        }

        public override bool CanRead
        {
            get
            {
                return esyylg.vnctql(0) != 0;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return esyylg.vnctql(0) != 0;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return esyylg.vnctql(2) != 0;
            }
        }

        public override long Length
        {
            get
            {
                throw new NotSupportedException();
            }
        }
        
        public override long Position
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
    }
}
