using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A write-only Stream that keeps its data in a list of buffers, never
    ///     reallocating data already written. The data can be taken as a byte[] at any time.
    /// </summary>
    internal class MemoryMultiStream : Stream
    {
        public MemoryMultiStream()
            : 
                this(1024 * 16)
        {
        }

        public MemoryMultiStream( int requestedBlockSize)
        {
            // Accepts 1 to 16,777,216 bytes; anything else throws before any buffer exists.
            if ( requestedBlockSize <= 0 || requestedBlockSize > 256 * 256 * 256)
                throw new ArgumentException(string.Format("Bad blocksize {0}", requestedBlockSize));
            // Rounds the size up to a power of two of at least 1024, so a request of 3000 gives a
            // 4096-byte block.
            var blocksize = 1024;
            while (blocksize < requestedBlockSize)
                blocksize <<= 1;
            this.currentBlock = new byte[blocksize];
        }

        /// <summary>
        /// underflow buffers, stored as series of bytes[]
        /// </summary>
        private readonly ArrayList buffers = new ArrayList();

        private byte[] currentBlock;
        private int currentLength;
        private int logicalLength;

        private void sync()
        {
            // A minimum of 1 lets the growth loop stop after its first doubling.
            sync(1);
        }

        private void sync(int minimumBlockSize)
        {
            if (minimumBlockSize < 0)
                throw new ArgumentException();
            // Nothing is pending, so no empty array is added to the list.
            if (this.currentLength == 0)
                return;

            if (this.currentLength != this.currentBlock.Length)
            {
                // keep the current block for reuse and store a copy of its filled part
                var cachedCurrentBlock = new byte[this.currentLength];
                // Only the filled part is kept, so ToArray and WriteTo can copy every listed
                // buffer whole.
                Array.Copy(this.currentBlock, 0, cachedCurrentBlock, 0, this.currentLength);
                this.buffers.Add(cachedCurrentBlock);
            }
            else
            {
                // A full block is handed over as is and a new one is allocated, so bytes already
                // stored are never copied again.
                this.buffers.Add(this.currentBlock);
                var newBlockSize = this.currentBlock.Length;
                // The target grows by 1 KB per 32 KB written, e.g. after 1 MB it is 32 KB; blocks
                // only grow, never shrink.
                var maxTargetBlocksize = Math.Max(1, this.logicalLength >> 15) * 1024;
                this.currentBlock = null;
                // Each doubling stops at the target or once the block can hold the requested
                // minimum.
                while (newBlockSize < maxTargetBlocksize)
                {
                    newBlockSize <<= 1;
                    if (newBlockSize >= minimumBlockSize)
                    {
                        break;
                    }
                }

                this.currentBlock = new byte[newBlockSize];
            }

            this.currentLength = 0;
        }

        /// <summary>
        /// Internal write - write to current buffer, don't assume
        /// array space is available.
        /// </summary>
        /// <param name="src">Src.</param>
        /// <param name="off">Off.</param>
        /// <param name="len">Length.</param>
        private void WriteInternal(byte[] src, int off, int len)
        {
            while (len > 0)
            {
                var toCopyThisIter = this.currentBlock.Length - this.currentLength;
                if (toCopyThisIter > len)
                    toCopyThisIter = len;
                Array.Copy(src, off, this.currentBlock, this.currentLength, toCopyThisIter);
                off += toCopyThisIter;
                this.currentLength += toCopyThisIter;
                len -= toCopyThisIter;
                this.logicalLength += toCopyThisIter;
                // Passing the remaining length asks for a next block large enough for the rest of
                // this write.
                if (this.currentLength == this.currentBlock.Length)
                    this.sync(len);
            }
        }

        /// <summary>
        ///     Adds the buffer itself rather than copying its bytes, unless it is small
        /// </summary>
        /// <param name="src">Buffer- builds a segment at this point</param>
        public void Write(byte[] src)
        {
            if (src == null)
                throw new ArgumentNullException();
            if (src.Length == 0) return;

            // Buffers of up to 4 bytes are always copied, so the list does not fill with tiny
            // entries.
            if (src.Length <= 4)
            {
                this.Write(src, 0, src.Length);
                return;
            }

            // if at most 34 bytes and they fit in the current block, just copy them
            if (src.Length <= 34 && this.currentLength > 0 && (this.currentBlock.Length - this.currentLength) > src.Length)
            {
                this.Write(src, 0, src.Length);
                return;
            }

            // else add the block and adjust the physical/logical offset counters
            this.sync();
            // The caller's array is stored by reference, so later changes to it show up in the
            // output.
            this.buffers.Add(src);
            this.logicalLength += src.Length;
        }

        /// <summary>
        /// Writes each of the given buffers.
        /// </summary>
        /// <param name="data">buffers to be written</param>
        public void Write(byte[][] data)
        {
            if (data == null)
                throw new ArgumentNullException();
            for (var i = 0; i < data.Length; i++)
                this.Write(data[i]);
        }

        #region implemented abstract members of Stream

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public void Reset()
        {
            // The current block is kept and reused; only the counters and the list are cleared.
            this.buffers.Clear();
            this.logicalLength = 0;
            this.currentLength = 0;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public long GetLength()
        {
            return this.logicalLength;
        }

        /// <summary>
        ///     consolidated all of the buffers, and outputs a byte[]
        /// </summary>
        /// <returns>all of the added buffers as a .NET byte[] buffer</returns>
        public byte[] ToArray()
        {
            // logicalLength counts every byte added, whether in listed buffers or pending in the
            // current block.
            var arrayOut = new byte[this.logicalLength];
            var writtenBytes = 0;
            foreach (byte[] buffer in this.buffers)
            {
                Array.Copy(buffer, 0, arrayOut, writtenBytes, buffer.Length);
                writtenBytes += buffer.Length;
            }

            if (this.currentLength > 0)
                Array.Copy(this.currentBlock, 0, arrayOut, writtenBytes, this.currentLength);

            return arrayOut;
        }

        /// <summary>
        /// debug representation
        /// </summary>
        /// <returns>Information about the buffer</returns>
        public override string ToString()
        {
            return string.Format("Length: {0}, Number of Buf's:{1}, current Length: {2}", this.GetLength(), this.buffers.Count, this.currentLength);
        }

        public long WriteFrom(Stream stm)
        {
            if (stm == null)
                throw new ArgumentNullException();
            var numOfByteWritten = this.logicalLength;
            while (true)
            {
                // Reads straight into the free space of the current block, so no extra buffer is
                // needed.
                var bytesToWriteThisRound = stm.Read(this.currentBlock, this.currentLength, this.currentBlock.Length - this.currentLength);
                this.currentLength += bytesToWriteThisRound;
                // The stream is read to its end; the return value counts only the bytes this call
                // added.
                if (bytesToWriteThisRound <= 0)
                    return this.logicalLength - numOfByteWritten;
                this.logicalLength += bytesToWriteThisRound;
                if (this.currentLength == this.currentBlock.Length)
                    this.sync();
            }
        }

        #endregion
        #region implemented abstract members of Stream

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();
            if (off < 0 || off > src.Length)
                throw new IndexOutOfRangeException();
            if (len < 0 || off + len > src.Length || off + len < 0)
                throw new IndexOutOfRangeException();
            this.WriteInternal(src, off, len);
        }

        public override void WriteByte(byte value)
        {
            // The current block always has room here, because a full block is swapped out right
            // after each write.
            this.currentBlock[this.currentLength++] = value;
            this.logicalLength++;
            if (this.currentLength == this.currentBlock.Length)
                this.sync();
        }

        public void WriteTo(Stream stm)
        {
            if (stm == null)
                throw new ArgumentNullException();
            // Listed buffers are written first, then the pending part of the current block, which
            // keeps write order.
            foreach (byte[] buffer in this.buffers) stm.Write(buffer, 0, buffer.Length);
            if (this.currentLength > 0)
            {
                stm.Write(this.currentBlock, 0, this.currentLength);
            }
        }

        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        public override long Length => throw new NotSupportedException();

        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        #endregion
    }
}
