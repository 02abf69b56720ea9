using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stores nothing and counts the bytes written, so output size can be measured without keeping
    /// the data.
    /// </summary>
    internal class NullCountingStream : Stream
    {
        private long writtenBytes;

        #region Implementation of abstract members

        /// <summary>
        ///     We don't have a backing stream, so no-op
        /// </summary>
        public override void Flush()
        {
        }

        /// <summary>
        /// Total of all lengths passed to Write plus one per WriteByte call.
        /// </summary>
        public long GetWrittenBytes() => this.writtenBytes;

        /// <summary>
        ///     Can't read from null stream
        /// </summary>
        /// <param name="buffer">The byte array to read the data into.</param>
        /// <param name="offset"> The zero-based byte offset in buffer at which to begin storing the data read from</param>
        /// <param name="count">The maximum number of bytes to be read from the current stream.</param>
        /// <returns>Returns nothing</returns>
        public override int Read(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();

        /// <summary>
        ///     Can't seek the null stream
        /// </summary>
        /// <param name="offset">A byte offset relative to the origin parameter.</param>
        /// <param name="origin">A value of type System.IO.SeekOrigin indicating the reference point used to obtain the new position.</param>
        /// <returns>Return nothing</returns>
        public override long Seek(long offset, SeekOrigin origin) => throw new System.NotSupportedException();

        /// <summary>
        ///     Can't set the length of the null stream
        /// </summary>
        /// <param name="value">The desired length of the current stream in bytes.</param>
        public override void SetLength(long value) => throw new System.NotSupportedException();

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new System.ArgumentNullException();
            // The same range checks as a real stream, so invalid arguments fail here as they would
            // on a real destination.
            if (off < 0 || off > src.Length)
                throw new System.IndexOutOfRangeException();
            if (len < 0 || off + len < 0 || off + len > src.Length)
                throw new System.IndexOutOfRangeException();

            // Only the count is kept; the bytes themselves are dropped.
            this.writtenBytes += len;
        }

        public override void WriteByte(byte value) => this.writtenBytes++;

        #endregion

        #region Override of Stream

        /// <summary>
        ///     Can't read from null Stream
        /// </summary>
        /// <value>False, you can't read from null Stream</value>
        public override bool CanRead => false;

        /// <summary>
        ///     Can't seek the null Stream
        /// </summary>
        /// <value>False, you can't seek the null Stream</value>
        public override bool CanSeek => false;

        /// <summary>
        ///     You can write to the Null Stream
        /// </summary>
        /// <value>True, you can write to the null stream</value>
        public override bool CanWrite => true;

        /// <summary>
        ///     Not supported by the null stream
        /// </summary>
        public override long Length => throw new System.NotSupportedException();

        /// <summary>
        ///     Not supported by the null stream
        /// </summary>
        public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }

        #endregion
    }
}
