/*
 * Write-only sink that keeps no data: each write tallies every byte value into byteCounts and
 * advances a running value with vswqhx.jusngx. On disposal the finalized value is compared with
 * the crc given to the constructor, and a mismatch throws. The data must therefore be written in
 * full before the stream is disposed.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    sealed class CrcCheckStream : Stream
    {
        private readonly uint expectedCrc;
        private uint currentCrc;
        private bool closed;
        private long bytesWritten;
        /// <summary>
        /// Indexed directly by byte value in Write, so each element tallies how often one byte
        /// value occurred.
        /// </summary>
        private readonly long[] byteCounts = new long[vswqqf.ymnhmm(19) ];
        public CrcCheckStream(uint crc)
        {
            expectedCrc = crc;
            currentCrc = uint.MaxValue;
        }
        protected override void Dispose(bool disposing)
        {
            // The comparison uses a finalized copy without storing it, and it runs before the try
            // block, so on a mismatch the exception leaves before base.Dispose.
            if (!closed && vswqhx.jusngs(currentCrc) != expectedCrc)
            {
                throw new InvalidOperationException();
            }
            try
            {
                // The finalized value is stored only on a disposing call that has not yet closed;
                // after that, closed makes later calls skip the check.
                if (disposing && !closed)
                {
                    closed = vswqqf.ymnhmm(1) != 0;
                    currentCrc = vswqhx.jusngs(currentCrc);
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        public override bool CanRead => vswqqf.ymnhmm(0) != 0;
        public override bool CanSeek => vswqqf.ymnhmm(0) != 0;
        public override bool CanWrite => vswqqf.ymnhmm(1) != 0;
        public override void Flush()
        {
        }
        public override long Length
        {
            get { throw new NotSupportedException(); }
        }
        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }
        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new InvalidOperationException();
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }
        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Each occurrence of a byte value, say 7, adds vswqqf.ymnhmm(1) to byteCounts[7]; the
        /// buffer itself is never copied.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            bytesWritten += count;
            for (var i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
            {
                byteCounts[buffer[offset + i]] += vswqqf.ymnhmm(1);
            }
            currentCrc = vswqhx.jusngx(currentCrc, buffer, offset, count);
        }
    }
}
