/*
 * Collects written bytes in memory as a list of byte arrays plus one partly filled current array,
 * so the data never has to be copied into a single growing buffer. Write, WriteByte and the
 * stream-reading overload fill the current array and pass it to FlushBlock when it is full;
 * FlushBlock stores it and allocates a larger one. The byte-array overload may instead store the
 * caller's array directly. The length field counts every byte in the stored arrays plus the first
 * position bytes of the current array, and ygk concatenates them while ygm writes them out in that
 * order.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class jbyzix : Stream
    {
        private byte[] currentBlock;
        private int position; //write index in the current block (always <=currentBlock.Length)
        private int length; //total number of bytes written

        // creation

        public jbyzix() : this(jbzaiw.upnwfu(18))
        {
        }

        /// <summary>
        /// Rejects sizes outside the allowed range, then doubles a fixed starting size until it is
        /// at least the requested size, so the first block can be larger than asked for.
        /// </summary>
        public jbyzix(int blockSize)
        {
            blocks = new ArrayList();
            if (blockSize <= jbzaiw.upnwfu(0) || blockSize > jbzaiw.upnwfu(595))
                throw new ArgumentException(string.Format(jbzaiz.upnwfu("Ó­0Þ17¢D91±±å=01À=/}", 61315), blockSize));
            int size = jbzaiw.upnwfu(38);
            while (size < blockSize)
                size = size << jbzaiw.upnwfu(1);
            currentBlock = new byte[size];
        }

        /// <summary>
        /// Completed blocks in write order; every stored array is data over its whole length, which
        /// ygk and ygm rely on.
        /// </summary>
        private readonly ArrayList blocks;

        private void FlushBlock()
        {
            FlushBlock(jbzaiw.upnwfu(1));
        }

        /// <summary>
        /// Moves the pending bytes into the blocks list and resets position; minimumSize limits how
        /// far the next block grows.
        /// </summary>
        private void FlushBlock(int minimumSize)
        {
            if (minimumSize < jbzaiw.upnwfu(0))
                throw new ArgumentException();
            // no pending data to flush
            if (position == 0)
                return;
            // A full block is stored as is, without copying, because nothing writes into it again
            // once it has been replaced.
            if (position == currentBlock.Length)
            {
                // add the full block and start a new one, grown with the total length
                blocks.Add(currentBlock);
                int size = currentBlock.Length;
                // The target grows with the total length written so far, so later blocks are
                // larger and the list stays short for big outputs.
                int targetSize = Math.Max(jbzaiw.upnwfu(1), length >> jbzaiw.upnwfu(86)) << jbzaiw.upnwfu(37);
                currentBlock = null;
                // Doubles toward the target but stops as soon as minimumSize fits: a 1024-byte
                // block with an 8192 target becomes 2048 if 100 bytes remain, and goes 2048, 4096,
                // 8192 if 5000 remain; if the size already meets the target, the new block keeps
                // the old size.
                while (size < targetSize)
                {
                    size = size << jbzaiw.upnwfu(1);
                    if (size >= minimumSize)
                        break;
                }
                currentBlock = new byte[size];
            }
            else
            {
                // copy the unfinished block before adding it
                byte[] copy = new byte[position];
                // Only a prefix is filled, so exactly position bytes are copied out; this keeps
                // every stored array full of data and lets the current block be reused.
                Array.Copy(currentBlock, jbzaiw.upnwfu(0), copy, jbzaiw.upnwfu(0), position);
                blocks.Add(copy);
            }
            position = jbzaiw.upnwfu(0);
        }

        /// <summary>
        /// Copies in chunks that fit the free space of the current block; when it fills, FlushBlock
        /// gets the count still to write, so the next block is sized to take the rest where it can.
        /// </summary>
        private void WriteCore(byte[] src, int offset, int count)
        {
            while (count > jbzaiw.upnwfu(0))
            {
                int space = currentBlock.Length - position;
                int chunk = (count <= space ? count : space);
                Array.Copy(src, offset, currentBlock, position, chunk);
                position += chunk;
                length += chunk;
                offset += chunk;
                count -= chunk;
                if (position != currentBlock.Length)
                    continue;
                FlushBlock(count);
            }
        }

        /// <summary>
        /// Small arrays, and arrays that fit the free space after pending bytes, are copied; larger
        /// ones are stored by reference, so the caller must not change such an array afterwards.
        /// </summary>
        public void xryerm(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException();
            // Empty data, do nothing
            if (data.Length == 0)
                return;
            if (data.Length <= jbzaiw.upnwfu(7))
            {
                Write(data, jbzaiw.upnwfu(0), data.Length);
                return;
            }
            if (data.Length <= jbzaiw.upnwfu(37) && position > jbzaiw.upnwfu(0) && currentBlock.Length - position > data.Length)
            {
                Write(data, jbzaiw.upnwfu(0), data.Length);
                return;
            }
            // Flushing first keeps the pending bytes ahead of the stored array in the output.
            FlushBlock();
            blocks.Add(data);
            // The length is raised here directly because this array bypasses WriteCore.
            length += data.Length;
        }

        /// <summary>
        /// Arrays are appended in order; a null element throws after the earlier elements have
        /// already been added.
        /// </summary>
        public void xryerm(byte[][] arrays)
        {
            if (arrays == null)
                throw new ArgumentNullException();
            for (int i = jbzaiw.upnwfu(0); i < arrays.Length; i += jbzaiw.upnwfu(1))
                xryerm(arrays[i]);
        }

        // read/write methods

        public override void Flush()
        {
        }

        /// <summary>
        /// The stream is write-only; the data comes back only through ygk or ygm.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        //Resets the stream
        public void xryern()
        {
            // Clears the stored blocks and counters but keeps the current block array, which later
            // writes overwrite.
            blocks.Clear();
            length = jbzaiw.upnwfu(0);
            position = jbzaiw.upnwfu(0);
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
        /// Total byte count, given here because the Length property is not supported.
        /// </summary>
        public long ygj()
        {
            return length;
        }

        //Returns a concatenation of all the byte[].
        public byte[] ygk()
        {
            // The array is sized from length, which equals the stored block lengths plus position,
            // so the copies fill it exactly.
            byte[] res = new byte[length];
            int blockCount = blocks.Count;
            int offset = jbzaiw.upnwfu(0);
            for (int i = jbzaiw.upnwfu(0); i < blockCount; i += jbzaiw.upnwfu(1))
            {
                byte[] b = (byte[])blocks[i];
                Array.Copy(b, jbzaiw.upnwfu(0), res, offset, b.Length);
                offset += b.Length;
            }
            if (position > jbzaiw.upnwfu(0))
                Array.Copy(currentBlock, jbzaiw.upnwfu(0), res, offset, position);
            return res;
        }

        public override string ToString()
        {
            return string.Format(jbzaiz.upnwfu(", Length: {0:#,0}, Block count: {1} / size: {2}, Pending: {3} / ", 61600), ygj(), blocks.Count, position);
        }

        // helper methods

        public long xryerm(System.IO.Stream source)
        {
            if (source == null)
                throw new ArgumentNullException();
            // Records the starting length so the return value counts only the bytes read by this
            // call.
            long start = length;
            while (true)
            {
                // Reads straight into the free part of the current block with no intermediate
                // buffer; the loop ends when Read returns zero or less.
                int read = source.Read(currentBlock, position, currentBlock.Length - position);
                if (read <= jbzaiw.upnwfu(0))
                    return length - start;
                position += read;
                length += read;
                if (position == currentBlock.Length)
                    FlushBlock();
            }
        }

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();
            // The last test catches int overflow of off + len, which would otherwise pass the
            // bound check as a negative sum.
            if (off < jbzaiw.upnwfu(0) || off > src.Length || len < jbzaiw.upnwfu(0) || off + len > src.Length || off + len < jbzaiw.upnwfu(0))
                throw new IndexOutOfRangeException();
            WriteCore(src, off, len);
        }

        public override void WriteByte(byte value)
        {
            // No bounds check is needed because the current block is flushed as soon as it fills,
            // so position is always a valid index here.
            currentBlock[position] = value;
            position += jbzaiw.upnwfu(1);
            length += jbzaiw.upnwfu(1);
            if (position == currentBlock.Length)
                FlushBlock();
        }

        /// <summary>
        /// Writes the same bytes as ygk in the same order without building one large array, and
        /// leaves the contents unchanged, so it can be called again.
        /// </summary>
        public void ygm(System.IO.Stream destination)
        {
            if (destination == null)
                throw new ArgumentNullException();
            int blockCount = blocks.Count;
            for (int i = jbzaiw.upnwfu(0); i < blockCount; i += jbzaiw.upnwfu(1))
            {
                byte[] b = (byte[])blocks[i];
                destination.Write(b, jbzaiw.upnwfu(0), b.Length);
            }
            if (position > jbzaiw.upnwfu(0))
                destination.Write(currentBlock, jbzaiw.upnwfu(0), position);
        }

        // Stream implementation

        public override bool CanRead => jbzaiw.upnwfu(0) != 0;


        public override bool CanWrite => jbzaiw.upnwfu(1) != 0;
        public override bool CanSeek => jbzaiw.upnwfu(0) != 0;
        /// <summary>
        /// The byte count is available through ygj instead.
        /// </summary>
        public override long Length => throw new NotSupportedException();
        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }
    }
}
