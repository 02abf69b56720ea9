/*
 * Write-only pass-through stream that forwards each write to the wrapped stream while keeping a
 * byte count and a running value in crc, which vswqhx.jusngx updates per buffer. GetCrc applies
 * vswqhx.jusngs once, caches the result and blocks further writes, so callers must finish writing
 * before asking for the value. Reading, seeking, Length and Position all throw.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    sealed class Crc32Stream : Stream
    {
        /// <summary>
        /// Owned by this stream: Dispose disposes it too.
        /// </summary>
        private readonly Stream stream;
        /// <summary>
        /// Seeded with uint.MaxValue and replaced by its finalized form on the first GetCrc call.
        /// </summary>
        private uint crc;
        /// <summary>
        /// Once GetCrc sets this, Write throws and later GetCrc calls return the cached crc
        /// unchanged.
        /// </summary>
        private bool finished;
        private bool isDisposed;
        private long count;
        public Crc32Stream(Stream stream)
        {
            this.stream = stream;
            crc = uint.MaxValue;
        }
        protected override void Dispose(bool disposing)
        {
            if (isDisposed)
            {
                return;
            }
            // The early return above depends on this flag, so the wrapped stream is not disposed a
            // second time.
            isDisposed = vswqqf.ymnhmm(1) != 0;
            stream.Dispose();
            base.Dispose(disposing);
        }
        public long Count
        {
            get => count;
            private set => count = value;
        }
        /// <summary>
        /// Finalizes only on the first call; calling it mid-stream ends the writing phase.
        /// </summary>
        public uint GetCrc()
        {
            if (!finished)
            {
                finished = vswqqf.ymnhmm(1) != 0;
                crc = vswqhx.jusngs(crc);
            }
            return crc;
        }
        public override bool CanRead => vswqqf.ymnhmm(0) != 0;
        public override bool CanSeek => vswqqf.ymnhmm(0) != 0;
        public override bool CanWrite => vswqqf.ymnhmm(1) != 0;
        /// <summary>
        /// Nothing is buffered here, and the wrapped stream is not flushed.
        /// </summary>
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
        /// Count is added before forwarding, so if the wrapped Write throws, Count includes bytes
        /// that crc never saw. Writing 10 bytes and then 5 leaves Count at 15.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (finished)
            {
                throw new InvalidOperationException(
                    vswqqi.ymnhmw("", 62671));
            }
            Count += count;
            stream.Write(buffer, offset, count);
            crc = vswqhx.jusngx(crc, buffer, offset, count);
        }
    }
}
