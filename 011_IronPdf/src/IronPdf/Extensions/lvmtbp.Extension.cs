/*
 * Acts as a write-only stream that keeps no data. Write and WriteByte only add to a running byte
 * count, and GetWrittenLength reports it. Read, Seek, SetLength, Length and Position throw
 * NotSupportedException.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>An output Stream which discards its data and just counts the bytes
    /// written. For counting written data lengths without writing.</summary>
    internal class CountingStream : Stream
    {
        /// <summary>
        /// A long, so the count can exceed int range across many writes; nothing resets it.
        /// </summary>
        long written;

        public CountingStream() { }

        public override bool CanRead
        {
            get
            {
                return false;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return true;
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

        public override void Flush()
        {
        }

        public long GetWrittenLength()
        {
            return written;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();

			// Same range checks as BlockStream.Write. off + len < 0 catches int overflow. Any
			// failing check throws before the count changes.
			if (off < 0 || len < 0 || off > src.Length || off + len < 0 || off + len > src.Length)
				throw new IndexOutOfRangeException();
			
            // Only len is counted; the bytes in src are never read.
            written += len;
        }

        public override void WriteByte(byte value)
        {
            written += 1;
        }
    }
}
