/*
 * A write-only pass-through stream that forwards every write to an inner stream and keeps a
 * running total of the bytes written. Reading, seeking, length and position all throw
 * NotSupportedException, so callers can only write, flush and read or reset the counter.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class DigestStream
        : Stream
    {
        /// <summary>
        /// Counts bytes since construction or the last ClearCount call; it is an int, so totals
        /// above int.MaxValue overflow.
        /// </summary>
        protected int mCount;
        protected Stream mStream;

        public DigestStream(Stream stream)
        {
            mStream = stream;
        }

        public override void Flush()
        {
            mStream.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Resets only the counter; bytes already forwarded to the inner stream are unaffected.
        /// </summary>
        public void ClearCount()
        {
            mCount = 0;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // The count is added before the inner write, so if the inner write throws, Count still
            // includes those bytes.
            mCount += count;
            mStream.Write(buffer, offset, count);
        }

        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public int Count
        {
            get { return mCount; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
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
