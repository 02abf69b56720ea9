/*
 * Three buffer classes share one two-step protocol: callers write into the stream from wwvncg,
 * then call wwvnch to copy everything written into a destination. They differ in where the bytes
 * wait in between: a temporary file, a ctcqsu instance or a MemoryStream. ByteCountingStream
 * stores nothing and only tallies bytes written to it. EncodedStringWriter writes one fixed
 * string, turned into bytes by ctcqmy.ybh, to any output stream.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class TempFileOutputBuffer : ctcqss
    {
        private readonly BufferedStream bufferedStream;
        private readonly String tempFilePath;
        public TempFileOutputBuffer()
        {
            // GetTempFileName creates an empty file on disk; FileMode.Create then truncates it and
            // opens it for writing.
            tempFilePath = System.IO.Path.GetTempFileName();
            bufferedStream = new BufferedStream(new FileStream(tempFilePath, System.IO.FileMode.Create));
        }
        public Stream wwvncg()
        {
            return bufferedStream;
        }
        public void wwvnch(Stream destination)
        {
            // Disposing first flushes the buffered bytes to disk and releases the write handle so
            // the file can be reopened for reading. The stream handed out by wwvncg is unusable
            // after this.
            bufferedStream.Dispose();
            var input = new BufferedStream(new FileStream(tempFilePath, System.IO.FileMode.Open));
            var buffer = new byte[1024];
            int bytesRead;
            while ((bytesRead=input.Read(buffer, 0, buffer.Length)) >0 )
            {
                destination.Write(buffer, 0, bytesRead);
            }
            input.Dispose();
            // The temporary file is removed once copied, so a second call to wwvnch fails to open
            // it.
            File.Delete(tempFilePath);
        }
    }
    internal sealed class BlockStreamOutputBuffer : ctcqss
    {
        private readonly ctcqsu blockStream;
        public BlockStreamOutputBuffer()
        {
            blockStream = new ctcqsu();
        }
        public Stream wwvncg()
        {
            return blockStream;
        }
        public void wwvnch(Stream destination)
        {
            blockStream.yfo(destination);
        }
    }
    internal sealed class MemoryOutputBuffer : ctcqss
    {
        private readonly MemoryStream memoryStream;
        public MemoryOutputBuffer()
        {
            memoryStream = new MemoryStream();
        }
        public Stream wwvncg()
        {
            return memoryStream;
        }
        public void wwvnch(Stream destination)
        {
            // WriteTo copies the whole buffer whatever the current Position, so repeated calls
            // each write the same full content.
            memoryStream.WriteTo(destination);
        }
    }
    internal sealed class ByteCountingStream : Stream
    {
        private long bytesWritten;
        public ByteCountingStream()
        {
        }
        public override void Flush()
        {
        }
        public long GetBytesWritten()
        {
            return bytesWritten;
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
        /// <summary>
        /// Checks its arguments as a real write would, then only adds len to the count. For
        /// example, a 5-byte array with off 2 and len 3 passes because 2 + 3 = 5, and the count
        /// grows by 3.
        /// </summary>
        public override void Write(byte[] src, int off, int len)
        {
            if (src == null) { throw new ArgumentNullException(); }
            if (off < 0 || off > src.Length) { throw new IndexOutOfRangeException(); }
            if (len < 0)  { throw new IndexOutOfRangeException(); }
            // Catches int overflow, where a large off + len wraps to a negative sum.
            if ((off + len) < 0) { throw new IndexOutOfRangeException(); }
            if ((off + len) > src.Length) { throw new IndexOutOfRangeException(); }
            bytesWritten += len;
        }
        public override void WriteByte(byte value)
        {
            bytesWritten ++;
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
        public override long Length
        {
            get { throw new NotSupportedException(); }
        }
        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
    }
    internal sealed class EncodedStringWriter: ctcqpq
    {
        /// <summary>
        /// Shared instance whose output is always this same fixed text.
        /// </summary>
        public static readonly EncodedStringWriter Default = new EncodedStringWriter("654ed0de-53f2-4bc9-a8b8-90e846a1629e");
        private readonly String text;
        public EncodedStringWriter(String value)
        {
            text = value;
        }
        public override void yufoxk(Stream output)
        {
            var bytes = ctcqmy.ybh(text);
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
