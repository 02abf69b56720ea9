namespace IronPdf.Extensions {
    using System;
    using System.Collections;
    using System.IO;

    /// <summary>
    /// A write-only memory stream which stores its contents in a list of byte array chunks.
    /// </summary>
    internal sealed class ChunkedMemoryStream : Stream {
        /// <summary>
        /// Defines the buffer.
        /// </summary>
        private byte[] currentBuffer;
        /// <summary>
        /// Defines the buff cnt.
        /// </summary>
        private int bufferCount;
        /// <summary>
        /// Defines the length.
        /// </summary>
        private int totalLength;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChunkedMemoryStream"/> class.
        /// </summary>
        public ChunkedMemoryStream() : this(xmuzqi.dmgoao(17)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChunkedMemoryStream"/> class.
        /// </summary>
        /// <param name="initialSize">Defines the initialSize.</param>
        public ChunkedMemoryStream(int initialSize) {
            fullBuffers = new ArrayList();
            if (initialSize <= xmuzqi.dmgoao(0) || initialSize > xmuzqi.dmgoao(317)) {
                throw new ArgumentException(string.Format(xmuzql.dmgoay(
                                    "427579d0-c897-44ce-8efd-d245f64c5508",
                                    59815), initialSize));
            }
            var initialCapacity = xmuzqi.dmgoao(36);
            while (initialCapacity < initialSize)
                initialCapacity = initialCapacity << xmuzqi.dmgoao(1);
            currentBuffer = new byte[initialCapacity];
        }

        private readonly ArrayList fullBuffers;

        /// <summary>
        /// Moves the written part of the current buffer into the list of chunks.
        /// </summary>
        private void CommitBuffer() {
            CommitBuffer(xmuzqi.dmgoao(1));
        }

        /// <summary>
        /// Moves the written part of the current buffer into the list of chunks.
        /// </summary>
        /// <param name="minimumSize">Defines the size the next buffer should reach.</param>
        private void CommitBuffer(int minimumSize) {
            if (minimumSize < xmuzqi.dmgoao(0)) {
                throw new ArgumentException();
            }
            if (bufferCount == 0) {
                return;
            }
            if (bufferCount != currentBuffer.Length) {
                var chunk = new byte[bufferCount];
                Array.Copy(currentBuffer, xmuzqi.dmgoao(0), chunk, xmuzqi.dmgoao(0), bufferCount);
                fullBuffers.Add(chunk);
            } else {
                fullBuffers.Add(currentBuffer);
                var newSize = currentBuffer.Length;
                var targetSize = Math.Max(xmuzqi.dmgoao(1), totalLength >> xmuzqi.dmgoao(88)) << xmuzqi.dmgoao(35);
                while (newSize < targetSize) {
                    newSize = newSize << xmuzqi.dmgoao(1);
                    if (newSize >= minimumSize)
                        break;
                }
                currentBuffer = new byte[newSize];
            }
            bufferCount = xmuzqi.dmgoao(0);
        }

        /// <summary>
        /// The SafeWrite.
        /// </summary>
        /// <param name="buffer">Defines the buffer.</param>
        /// <param name="offset">Defines the offset.</param>
        /// <param name="len">Defines the len.</param>
        private void SafeWrite(byte[] buffer, int offset, int len) {
            while (len > xmuzqi.dmgoao(0)) {
                var remainingBufferSpace = currentBuffer.Length - bufferCount;
                var bytesToCopy = len;
                if (bytesToCopy > remainingBufferSpace) {
                    bytesToCopy = remainingBufferSpace;
                }
                Array.Copy(buffer, offset, currentBuffer, bufferCount, bytesToCopy);
                totalLength += bytesToCopy;
                len -= bytesToCopy;
                bufferCount += bytesToCopy;
                offset += bytesToCopy;
                if (bufferCount == currentBuffer.Length)
                    CommitBuffer(len);
            }
        }

        /// <summary>
        /// Appends a whole array, adding larger arrays as a chunk of their own.
        /// </summary>
        /// <param name="data">Defines the data.</param>
        public void AppendBuffer(byte[] data) {
            if (data == null) {
                throw new ArgumentNullException();
            }
            if (data.Length == 0) {
                return;
            }
            if (data.Length <= xmuzqi.dmgoao(5)) {
                Write(data, xmuzqi.dmgoao(0), data.Length);
                return;
            }
            if (data.Length <= xmuzqi.dmgoao(35) && bufferCount > xmuzqi.dmgoao(0) && currentBuffer.Length - bufferCount > data.Length) {
                Write(data, xmuzqi.dmgoao(0), data.Length);
                return;
            }
            CommitBuffer();
            fullBuffers.Add(data);
            totalLength += data.Length;
        }

        /// <summary>
        /// Appends each of the given arrays.
        /// </summary>
        /// <param name="buffers">Defines the buffers.</param>
        public void AppendBuffers(byte[][] buffers) {
            if (buffers == null) {
                throw new ArgumentNullException();
            }
            for (int i = xmuzqi.dmgoao(0); i < buffers.Length; i += xmuzqi.dmgoao(1)) {
                AppendBuffer(buffers[i]);
            }
        }

        /// <summary>
        /// The Flush.
        /// </summary>
        public override void Flush() {
        }

        /// <summary>
        /// The Read.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The Seek.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The SetLength.
        /// </summary>
        public override void SetLength(long value) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the number of bytes written.
        /// </summary>
        /// <returns>The <see cref="long"/>.</returns>
        public long GetLength() {
            return totalLength;
        }

        /// <summary>
        /// The GetBuffers.
        /// </summary>
        /// <returns>The <see cref="byte[][]"/>.</returns>
        public byte[][] GetBuffers() {
            CommitBuffer();
            var a = new byte[fullBuffers.Count][];
            fullBuffers.CopyTo(a);
            return a;
        }

        /// <summary>
        /// The ToString.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        public override string ToString() {
            return string.Format(xmuzql.dmgoay(
                                            "3058983e-41b0-40a2-9ceb-dffd19b3d8dd",
                                            58108), GetLength(), fullBuffers.Count, bufferCount);
        }

        /// <summary>
        /// Reads the given stream to its end into this stream.
        /// </summary>
        /// <param name="stream">Defines the stream.</param>
        /// <returns>The <see cref="long"/>.</returns>
        public long ReadFrom(Stream stream) {
            if (stream == null) {
                throw new ArgumentNullException();
            }
            var pos = totalLength;
            while (true) {
                var readCount = stream.Read(currentBuffer, bufferCount, currentBuffer.Length - bufferCount);
                if (0 >= readCount) {
                    return totalLength - pos;
                }
                bufferCount += readCount;
                totalLength += readCount;
                if (bufferCount == currentBuffer.Length)
                    CommitBuffer();
            }
        }

        public override void Write(byte[] src, int off, int len) {
            if (src == null) {
                throw new ArgumentNullException();
            }
            if (src.Length < off || off < 0 || len < 0 || src.Length < off + len || off + len < 0) {
                throw new IndexOutOfRangeException();
            }
            SafeWrite(src, off, len);
        }

        /// <summary>
        /// The WriteTo.
        /// </summary>
        /// <param name="stream">Defines the stream.</param>
        /// <exception cref="System.ArgumentNullException">.</exception>
        public void WriteTo(Stream stream) {
            if (stream == null) {
                throw new ArgumentNullException();
            }
            var lenLocal = fullBuffers.Count;
            for (int index = 0; index < lenLocal; index++) {
                var block = (byte[])fullBuffers[index];
                stream.Write(block, xmuzqi.dmgoao(0), block.Length);
            }
            if (0 < bufferCount)
                stream.Write(currentBuffer, xmuzqi.dmgoao(0), bufferCount);
        }

        /// <summary>
        /// Gets a value indicating whether CanRead.
        /// </summary>
        public override bool CanRead => xmuzqi.dmgoao(0) != 0;

        /// <summary>
        /// Gets a value indicating whether CanSeek.
        /// </summary>
        public override bool CanSeek => xmuzqi.dmgoao(0) != 0;

        /// <summary>
        /// Gets a value indicating whether CanWrite.
        /// </summary>
        public override bool CanWrite => xmuzqi.dmgoao(1) != 0;

        /// <summary>
        /// Gets the length.
        /// </summary>
        public override long Length => throw new NotSupportedException();

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
