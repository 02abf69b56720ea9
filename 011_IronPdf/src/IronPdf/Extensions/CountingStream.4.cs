using System;
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// A write-only stream that only counts the data rather than storing it.
    /// </summary>
    internal class CountingStream : System.IO.Stream
    {
        /// <summary>
        /// Held as long so large totals do not overflow an int.
        /// </summary>
        private long count;

        /// <summary>
        /// Not supported (write only stream)
        /// </summary>
        public override void Flush()
        {
        }

        /// <summary>
        /// Number of bytes written
        /// </summary>
        public long GetCount() => count;

        /// <summary>
        /// Not supported (write only stream)
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        /// <summary>
        /// Not supported (write only stream)
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        /// <summary>
        /// Not supported (write only stream)
        /// </summary>
        public override void SetLength(long value) => throw new NotSupportedException();

        /// <summary>
        /// Count the bytes written
        /// </summary>
        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();
            // These are the same argument checks as GrowableBuffer.Write, so both streams reject
            // the same bad ranges before counting.
            if (off < ofoxdg.ryfcoj(0) || off > src.Length || len < ofoxdg.ryfcoj(0) || off + len > src.Length || off + len < ofoxdg.ryfcoj(0))
                throw new IndexOutOfRangeException();
            // Only the declared length is added; the bytes themselves are never read.
            count += len;
        }

        /// <summary>
        /// Count one byte
        /// </summary>
        public override void WriteByte(byte value) => count += ofoxdg.ryfcoj(1);

        /// <summary>
        /// Always false
        /// </summary>
        public override bool CanRead
        {
            get => ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Always false
        /// </summary>
        public override bool CanSeek
        {
            get => ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Always true
        /// </summary>
        public override bool CanWrite
        {
            get => ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Not supported
        /// </summary>
        public override long Length
        {
            get => throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported
        /// </summary>
        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }
    }//class
}
