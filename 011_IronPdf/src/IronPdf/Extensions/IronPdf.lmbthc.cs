using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes sequences of bytes, optimizing for performance and avoiding array reallocation.
    /// </summary>
    /// <remarks>
    /// This is typically used for generating byte streams without preconstructing a
    /// correctly sized byte array.  Also supports access to the underlying byte[]
    /// storage (unlike MemoryStream) and can return a list of byte arrays, rather
    /// than a single array -- this helps avoid reallocations.
    /// </remarks>
    [SuppressMessage("Inheritance", "S110:Classes should not be too deep in their inheritance hierarchy", Justification = "We can not modify the original source code because of the library fork.")]
    internal class lmbthc : Stream
    {
        /// <summary>
        /// Allocate a FastStream using the default block size.
        /// </summary>
        public lmbthc()
            : this(lmbyhb.ykscjw(15))
        {
        }

        /// <summary>
        /// Allocate a FastStream using the specified block size.
        /// </summary>
        /// <param name="blockSize">size, in bytes, of each contiguous block of storage.</param>
        public lmbthc(int blockSize)
        {
            blocks = new ArrayList();

            // The upper limit guards the doubling loop below, which could otherwise overflow int
            // before reaching a very large request.
            if (blockSize <= 0 || blockSize > lmbyhb.ykscjw(595))
                throw new ArgumentException(string.Format("Value for block size ({0}) is out of range.", blockSize));

            // Rounds the requested size up to a power-of-two multiple of a base size, so the block
            // can be larger than asked but never smaller.
            int newBlockSize = lmbyhb.ykscjw(36);
            while (newBlockSize < blockSize)
                newBlockSize = newBlockSize << 1; // double the block size

            block = new byte[newBlockSize];
        }

        /// <summary>
        /// Stores the current block and starts a new one.
        /// </summary>
        private void NewBlock() => NewBlock(1);

        /// <summary>
        /// Stores the current block and starts a new one, at least minRequiredSize bytes long
        /// when the current block is full.
        /// </summary>
        /// <param name="minRequiredSize">minimum size of the bytes required.</param>
        private void NewBlock(int minRequiredSize)
        {
            // Zero is accepted and behaves like 1, because the growth loop always doubles at least
            // once.
            if (minRequiredSize < 0)
                throw new ArgumentException();

            // An empty current block is never stored, so repeated calls add nothing and an unused
            // stream holds no blocks.
            if (blockIndex == 0)
                return;

            // A partly filled block is stored as a trimmed copy, and the original array stays the
            // current block for further writes.
            if (blockIndex != block.Length)
            {
                // keep the current block and store a copy of its used part
                byte[] newBlock = new byte[blockIndex];
                // Only the used prefix is copied, so every stored array holds exactly the bytes
                // written, with no trailing slack.
                Array.Copy(block, 0, newBlock, 0, blockIndex);
                // The full array itself is stored without a copy, so a new array must be allocated
                // below.
                blocks.Add(newBlock);
            }
            else
            {
                // block is full, add it to the list of arrays we're storing.
                blocks.Add(block);

                /* try to find the smallest power-of-2 block that won't
				 * be wasteful for the # of bytes requested
				 */
                int newSize = block.Length;
                // The target grows with the total bytes written so far, keeping the block count
                // low for large outputs. The new size never drops below the current block's
                // length.
                int nextSize = Math.Max(1, length >> lmbyhb.ykscjw(86)) << lmbyhb.ykscjw(35);
                while (newSize < nextSize)
                {
                    // double the size of the block
                    newSize = newSize << 1;
                    // Stops doubling once the pending write fits, even before reaching the
                    // length-based target. With minRequiredSize 1 this means a single doubling.
                    if (newSize >= minRequiredSize)
                        break;
                }

                // Stored arrays are left untouched.
                block = new byte[newSize];
            }

            blockIndex = 0;
        }

        /// <summary>
        /// Writes a contiguous sequence of bytes into the FastStream.
        /// </summary>
        /// <param name="buffer">data to write.</param>
        /// <param name="offset">offset into the data to begin writing.</param>
        /// <param name="count">number of bytes to write.</param>
        private void WriteBlocks(byte[] buffer, int offset, int count)
        {
            // Fills the current block, rolls over to a new one, and repeats until all bytes are
            // placed. A zero count does nothing.
            while (count > 0)
            {
                int copyable = block.Length - blockIndex;
                int copysize = count;
                if (copysize > copyable)
                    copysize = copyable;

                Array.Copy(buffer, offset, block, blockIndex, copysize);

                count -= copysize;
                blockIndex += copysize;
                length += copysize;
                offset += copysize;
                // Passing the remaining count lets the next block grow big enough to take the rest
                // of a large write in one piece.
                if (blockIndex == block.Length)
                    NewBlock(count);
            }
        }

        /// <summary>
        /// Writes a whole byte array into the FastStream. Larger arrays are stored
        /// as blocks of their own without being copied.
        /// </summary>
        /// <param name="data">data to write.</param>
        public void ctekve(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException();

            if (data.Length == 0)
                return;

            // Small arrays are always copied, which avoids storing many tiny blocks.
            if (data.Length <= lmbyhb.ykscjw(2))
            {
                Write(data, 0, data.Length);
                return;
            }

            // Medium arrays are copied only when they fit in the free space of a block already in
            // use, so no rollover is needed.
            if (data.Length <= lmbyhb.ykscjw(35) && blockIndex > 0 && block.Length - blockIndex > data.Length)
            {
                Write(data, 0, data.Length);
                return;
            }

            // The partial block must be stored first to keep the byte order. The caller's array is
            // then kept by reference, so changing it later changes the stream's contents.
            NewBlock();
            blocks.Add(data);
            length += data.Length;
        }

        /// <summary>
        /// Reads the rest of another Stream into the FastStream.
        /// </summary>
        /// <param name="stream">the stream to read from.</param>
        /// <returns>the number of bytes read.</returns>
        public long ctekve(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException();
            long writepos = length;

            while (true)
            {
                // The requested count is never zero, because a full block is always replaced right
                // away. A zero return therefore means end of stream.
                int bytesObtained = stream.Read(block, blockIndex, block.Length - blockIndex);
                blockIndex += bytesObtained;
                length += bytesObtained;
                // Data stays in order even if a read exactly fills the block.
                if (blockIndex == block.Length)
                {
                    NewBlock();
                }

                // The check runs after the bookkeeping, so the last read's bytes are counted
                // before returning.
                if (bytesObtained <= 0)
                {
                    return length - writepos;
                }
            }
        }

        /// <summary>
        /// Writes each of the given byte arrays into the FastStream.
        /// </summary>
        /// <param name="arrays">byte arrays to write.</param>
        public void ctekve(byte[][] arrays)
        {
            if (arrays == null)
                throw new ArgumentNullException();
            for (int i = 0; i < arrays.Length; ++i)
            { ctekve(arrays[i]); }
        }

        #region Stream Impl

        /// <summary>
        /// See <see cref="Stream.Flush"/>
        /// </summary>
        public override void Flush()
        {
        }

        /// <summary>
        /// See <see cref="Stream.Read"/>
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        /// <summary>
        /// Resets this FastStream -- it can be reused beginning with the first byte. This
        /// reuses the current block, too.
        /// </summary>
        public void ctekvf()
        {
            // The current block array is kept for reuse. Arrays returned earlier by avik are only
            // dropped from the list, not cleared.
            blocks.Clear();
            length = 0;
            blockIndex = 0;
        }

        /// <summary>
        /// See <see cref="Stream.Seek"/>
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        /// <summary>
        /// See <see cref="Stream.SetLength"/>
        /// </summary>
        public override void SetLength(long value) => throw new NotSupportedException();

        /// <summary>
        /// See <see cref="Stream.Write(byte[],int,int)"/>
        /// </summary>
        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();

            if (off < 0 || off > src.Length)
                throw new IndexOutOfRangeException();

            // The off + len < 0 test catches int overflow when the sum wraps negative.
            if (off + len > src.Length || len < 0 || off + len < 0)
                throw new IndexOutOfRangeException();

            WriteBlocks(src, off, len);
        }

        /// <summary>
        /// See <see cref="Stream.WriteByte"/>
        /// </summary>
        public override void WriteByte(byte value)
        {
            block[blockIndex] = value;
            // The full block is rotated out immediately, so blockIndex is always a valid index
            // into the current block.
            if (++blockIndex == block.Length)
                NewBlock();
            ++length;
        }

        /// <summary>
        /// <see cref="Stream.CanRead"/> is always false
        /// </summary>
        public override bool CanRead => false;

        /// <summary>
        /// <see cref="Stream.CanSeek"/> is always false
        /// </summary>
        public override bool CanSeek => false;

        /// <summary>
        /// <see cref="Stream.CanWrite"/> is always true
        /// </summary>
        public override bool CanWrite => true;

        /// <summary>
        /// <see cref="Stream.Length"/> is not supported.
        /// </summary>
        public override long Length => throw new NotSupportedException();

        /// <summary>
        /// Position is not supported.
        /// </summary>
        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        #endregion

        /// <summary>
        /// Gets the current length of this FastStream in bytes.
        /// </summary>
        public long avii() => length;

        /// <summary>
        /// Stores the current block and returns the stored blocks as a jagged
        /// array of byte arrays. The arrays should not be altered.
        /// </summary>
        public byte[][] avik()
        {
            // The partial block is stored first so it is included in the result. Writes after this
            // call start at index 0 of the same array, so the returned copy is not aliased.
            NewBlock();

            byte[][] jagged = new byte[blocks.Count][];
            blocks.CopyTo(jagged);

            return jagged;
        }

        public override string ToString() => $"FastStream of {avii()} bytes in {blocks?.Count} blocks, current pos {blockIndex}";

        /// <summary>
        /// Writes the entire contents of the FastStream into another Stream.
        /// </summary>
        /// <param name="stream">Stream to write to.</param>
        public void avil(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException();
            int count = blocks.Count;
            // This leaves the stream unchanged, so it can be called more than once. Stored blocks
            // are written first, then the unstored tail of the current block.
            for (int i = 0, c = count; i < c; ++i)
            {
                byte[] buffer = (byte[])blocks[i];
                stream.Write(buffer, 0, buffer.Length);
            }
            // The current block is not yet in the list, so without this step the last bytes would
            // be lost.
            if (blockIndex > 0)
            {
                stream.Write(block, 0, blockIndex);
            }
        }

        #region Storage Members

        private readonly ArrayList blocks;             // list of blocks
        private byte[] block;                       // current block
        private int blockIndex;                      // index into current block

        private int length;                      // For Length computation

        #endregion
    }
}
