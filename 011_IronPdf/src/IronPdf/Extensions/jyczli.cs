/*
 * Holds three implementations of jyczlf that each hand out a stream with tqdghg, collect the
 * writes made to it, and later copy everything to a destination with tqdghh. They differ in where
 * the bytes are kept: a temporary file, the chunked jyczlh buffer, or a MemoryStream. jyczll is a
 * write-only stream that discards data and only counts the bytes written to it.
 */
using System;




using System.IO;

namespace IronPdf.Extensions
{
internal class jyczli : jyczlf
{
    private readonly BufferedStream bufferStream;
    private readonly string tempFilePath;
    public jyczli()
    {
        tempFilePath = Path.GetTempFileName();
        bufferStream = new BufferedStream(new FileStream(tempFilePath, FileMode.Create));
    }

    public Stream tqdghg() => bufferStream;
    /// <summary>
    /// Disposing bufferStream flushes it and closes the file so it can be reopened for reading. The
    /// file is then deleted, so this can run only once, and the stream from tqdghg cannot be used
    /// afterwards.
    /// </summary>
    public void tqdghh(
    Stream destination)
    {
        bufferStream.Dispose();
        // The file is copied in fixed-size blocks, and only the count returned by each Read is
        // written, so the final partial block is not padded.
        byte[] buffer = new byte[jydelg.pobmof(314)];
        using (var input = new BufferedStream(new FileStream(tempFilePath, FileMode.Open)))
        {
            int read;
            while ((read = input.Read(buffer, jydelg.pobmof(0), buffer.Length)) > jydelg.pobmof(0))
                destination.Write(buffer, jydelg.pobmof(0), read);
        }

        File.Delete(tempFilePath);
    }
}
    internal class jyczlj : jyczlf
    {
        private readonly jyczlh buffer;
        public jyczlj() => buffer = new jyczlh();
        public virtual Stream tqdghg() => buffer;

        public virtual void tqdghh(
        Stream destination) => buffer.avkz(destination);
    }

    internal class jyczlk : jyczlf
    {
        private readonly MemoryStream memoryStream;
        public jyczlk() => memoryStream = new MemoryStream();
        public Stream tqdghg() => memoryStream;
        /// <summary>
        /// MemoryStream.WriteTo writes the whole buffer whatever the current Position, so earlier
        /// seeks do not shorten the output.
        /// </summary>
        public void tqdghh(
        Stream destination) => memoryStream.WriteTo(destination);
    }

    /// <summary>
    /// Measures output size without storing any data. Writes are validated like jyczlh.Write, and
    /// lwhcje returns the running total.
    /// </summary>
    internal class jyczll : Stream
    {
        private long byteCount;
        public override void Flush()
        {
        }

        public long lwhcje() => byteCount;
        public override int Read(
        byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(
        long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(
        byte[] src, int off, int len)
        {
            if (src == null) { throw new System.ArgumentNullException(); }
            if (off < jydelg.pobmof(0))
            {
                throw new System.IndexOutOfRangeException();
            }

            if (off > src.Length)
            {
                throw new System.IndexOutOfRangeException();
            }

            if (len < jydelg.pobmof(0))
            {
                throw new System.IndexOutOfRangeException();
            }

            if (off + len > src.Length)
            {
                throw new System.IndexOutOfRangeException();
            }

            if (off + len < jydelg.pobmof(0))
            {
                throw new System.IndexOutOfRangeException();
            }

            // Only the length is counted; the bytes themselves are never read.
            byteCount += len;
        }

    public override void WriteByte(byte value) => byteCount += jydelg.pobmof(1);
        public override bool CanRead => jydelg.pobmof(0) != 0;
        public override bool CanSeek => jydelg.pobmof(0) != 0;
        public override bool CanWrite => jydelg.pobmof(1) != 0;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
