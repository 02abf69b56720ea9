/*
 * Collects written bytes in memory as an ordered list of byte arrays plus one partly filled
 * working buffer, so earlier data is never copied into a larger array. Bytes enter through Write,
 * WriteChunk, WriteChunks or ReadFrom. They leave through WriteTo, which emits the stored arrays
 * and then the pending bytes, or through ToChunks, which first moves the pending bytes into the
 * list. The total written always equals the summed chunk lengths plus bufferPosition, and the
 * working buffer is never left full between calls.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    sealed class ChunkedBufferStream : Stream
    {
        public ChunkedBufferStream()
            : this(vswqqf.ymnhmm(19))
        {
        }

        /// <summary>
        /// Rejects sizes outside the accepted range, then doubles a starting length until it
        /// reaches initialSize, so the first buffer can be larger than asked for but never smaller.
        /// </summary>
        public ChunkedBufferStream(int initialSize)
        {
            chunks = new ArrayList();
            if (initialSize <= vswqqf.ymnhmm(0) || initialSize > vswqqf.ymnhmm(356)) {
                throw new ArgumentException(string.Format(vswqqi.ymnhmw("", 62408), initialSize));
            }
            int num = vswqqf.ymnhmm(38);
            while (num < initialSize)
            {
                num <<= vswqqf.ymnhmm(1);
            }
            buffer = new byte[num];
        }

        /// <summary>
        /// Stored arrays in write order; each one holds exactly its own bytes.
        /// </summary>
        readonly ArrayList chunks;

        private byte[] buffer;
        private int bufferPosition;
        private int totalLength;
        void FlushBuffer()
        {
            FlushBuffer(vswqqf.ymnhmm(1));
        }

        /// <summary>
        /// Moves pending bytes into chunks and leaves bufferPosition at zero; newSize is the number
        /// of bytes the caller still has to write, and it limits how far the next buffer grows. It
        /// does nothing when no bytes are pending.
        /// </summary>
        void FlushBuffer(int newSize)
        {
            if (newSize < vswqqf.ymnhmm(0)) {
                throw new ArgumentException();
            }
            if (bufferPosition == vswqqf.ymnhmm(0)) {
                return;
            }
            // A full buffer is stored as it is, with no copy, and a fresh array is allocated for
            // the bytes that follow.
            if (bufferPosition == buffer.Length) {
                chunks.Add(buffer);
                int num = buffer.Length;
                buffer = null;
                // The growth target scales with totalLength. The new length starts at the old one
                // and doubles while it is below that target, stopping as soon as it covers
                // newSize. For example, with an old length of 1024, a target of 8192 and newSize
                // 3000, it doubles to 2048, then to 4096, and stops there.
                int num2 = Math.Max(vswqqf.ymnhmm(1), totalLength >> vswqqf.ymnhmm(82)) << vswqqf.ymnhmm(37);
                while (num < num2)
                {
                    num <<= vswqqf.ymnhmm(1);
                    if (num >= newSize) {
                        break;
                    }
                }
                buffer = new byte[num];
            } else {
                // A partly filled buffer is copied to an exact-size array, so the working buffer
                // can be reused from position zero without altering the stored chunk.
                byte[] array = new byte[bufferPosition];
                Array.Copy(buffer, vswqqf.ymnhmm(0), array, vswqqf.ymnhmm(0), bufferPosition);
                chunks.Add(array);
            }
            bufferPosition = vswqqf.ymnhmm(0);
        }

        /// <summary>
        /// Copies len bytes in slices that fit the free space, flushing each time the buffer fills
        /// and passing the bytes still left as the size hint.
        /// </summary>
        private void WriteToBuffer(byte[] src, int off, int len)
        {
            while (len > vswqqf.ymnhmm(0)) {
                int num = buffer.Length - bufferPosition;
                int num2 = len;
                int num3 = num;
                if (num2 > num3) {
                    num2 = num3;
                }
                Array.Copy(src, off, buffer, bufferPosition, num2);
                bufferPosition += num2;
                totalLength += num2;
                off += num2;
                len -= num2;
                if (bufferPosition == buffer.Length) {
                    FlushBuffer(len);
                }
            }
        }

        /// <summary>
        ///     Write chuck of data to underlying buffers
        /// </summary>
        public void WriteChunk(byte[] src)
        {
            if (src == null) {
                throw new ArgumentNullException();
            }
            if (src.Length == vswqqf.ymnhmm(0)) {
                return;
            }
            int length = src.Length;
            // Arrays up to a small threshold are copied into the working buffer rather than stored
            // as separate chunks.
            if (length <= vswqqf.ymnhmm(8)) {
                Write(src, vswqqf.ymnhmm(0), src.Length);
                return;
            }
            // Somewhat larger arrays are also copied when the buffer already holds bytes and still
            // has more free space than the array needs.
            if (src.Length <= vswqqf.ymnhmm(37) && bufferPosition > vswqqf.ymnhmm(0) && buffer.Length - bufferPosition > src.Length) {
                Write(src, vswqqf.ymnhmm(0), src.Length);
                return;
            }
            // Pending bytes are flushed first so that they stay ahead of src in the output. src is
            // then stored by reference, so changing it afterwards changes what WriteTo and
            // ToChunks return later.
            FlushBuffer();
            chunks.Add(src);
            totalLength += src.Length;
        }

        /// <summary>
        ///     Write several chunks of data to underlying buffers
        /// </summary>
        public void WriteChunks(byte[][] src)
        {
            if (src == null) {
                throw new ArgumentNullException();
            }
            for (int i = vswqqf.ymnhmm(0); i < src.Length; i += vswqqf.ymnhmm(1)) {
                WriteChunk(src[i]);
            }
        }

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Drops the stored chunks but keeps the current working buffer array for reuse.
        /// </summary>
        public void Reset()
        {
            chunks.Clear();
            bufferPosition = vswqqf.ymnhmm(0);
            totalLength = vswqqf.ymnhmm(0);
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
        ///     Get actuall length this steram in bytes.
        /// </summary>
        /// <returns></returns>
        public long GetLength()
        {
            return totalLength;
        }

        /// <summary>
        ///     Copies the buffered data to an array of byte arrays.
        /// </summary>
        public byte[][] ToChunks()
        {
            byte[][] result = default(byte[][]);
            // Moves pending bytes into the list so the result covers everything written. The
            // returned arrays are the stored ones, and a second call with no writes in between
            // returns the same arrays.
            FlushBuffer();
            result = new byte[chunks.Count][];
            chunks.CopyTo(result);
            return result;
        }

        public override string ToString()
        {
            return string.Format(vswqqi.ymnhmw("", 57827), GetLength(), chunks.Count, bufferPosition);
        }

        /// <summary>
        ///     Read from other stream to end.
        /// </summary>
        public long ReadFrom(Stream stream)
        {
            if (stream == null) {
                throw new ArgumentNullException();
            }
            long result = totalLength;
            while (true)
            {
                // Reads straight into the free part of the working buffer. This depends on the
                // buffer never being left full, because a zero count would make Read return zero
                // and end the loop early.
                int num = stream.Read(buffer, bufferPosition, buffer.Length - bufferPosition);
                if (num <= vswqqf.ymnhmm(0)) {
                    // Returns only the bytes added by this call, measured as the growth of
                    // totalLength since the call began.
                    return totalLength - result;
                }
                bufferPosition += num;
                totalLength += num;
                if (bufferPosition == buffer.Length) {
                    FlushBuffer();
                }
            }
        }

        /// <summary>
        ///     Writes the specified bytes to the underlying buffered streams.
        /// </summary>
        public override void Write(byte[] src, int off, int len)
        {
            if (src == null) {
                throw new ArgumentNullException();
            }
            if (off < vswqqf.ymnhmm(0)) {
                throw new IndexOutOfRangeException();
            }
            if (off > src.Length) {
                throw new IndexOutOfRangeException();
            }
            if (len < vswqqf.ymnhmm(0)) {
                throw new IndexOutOfRangeException();
            }
            if (off + len > src.Length) {
                throw new IndexOutOfRangeException();
            }
            if (off + len >= vswqqf.ymnhmm(0)) {
                WriteToBuffer(src, off, len);
            }
        }

        /// <summary>
        ///     Copy contents of this buffered stream to given stream.
        /// </summary>
        public void WriteTo(Stream dest)
        {
            if (dest == null) {
                throw new ArgumentNullException();
            }
            // Emits the stored chunks in order and then the pending bytes, without changing any
            // state, so it can be called more than once.
            int count = chunks.Count;
            for (int i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1)) {
                byte[] array = (byte[])chunks[i];
                dest.Write(array, vswqqf.ymnhmm(0), array.Length);
            }
            if (bufferPosition > vswqqf.ymnhmm(0)) {
                dest.Write(buffer, vswqqf.ymnhmm(0), bufferPosition);
            }
        }

        public override bool CanRead {
            get {
                return vswqqf.ymnhmm(0) != 0;
            }
        }

        public override bool CanSeek {
            get {
                return vswqqf.ymnhmm(0) != 0;
            }
        }

        public override bool CanWrite {
            get {
                return vswqqf.ymnhmm(1) != 0;
            }
        }

        public override long Length {
            get {
                throw new NotSupportedException();
            }
        }

        public override long Position {
            get {
                throw new NotSupportedException();
            }
            set {
                throw new NotSupportedException();
            }
        }
    }
}
