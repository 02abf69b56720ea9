/*
 * Collects written bytes in memory as an ordered list of byte arrays plus one partly filled
 * buffer, and never reads them back as a stream. Write, WriteByte and ReadFrom copy into the
 * current buffer. When that buffer fills, it is moved whole into the list and replaced by a new
 * one. Append can store a caller's array in the list by reference. WriteTo and ToByteArray emit
 * the list in order, then the used part of the buffer. GetBlocks first moves any pending bytes
 * into the list, so its result holds all the data. Length, Position, Read, Seek and SetLength
 * throw NotSupportedException.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A varying size, byte-oriented output stream held as a list of blocks.
    /// A block passed to "Append" is added without copying unless it is small
    /// enough to be copied into the current block.
    /// Also implements a "WriteTo" method for output, without intermediate copying.
    /// </summary>
    internal class BlockStream : Stream
    {

        /// <summary>
        /// Arrays in write order; each counts in full toward totalLength.
        /// </summary>
        readonly ArrayList blocks;
        byte[] current;
        /// <summary>
        /// Valid prefix of current; the buffer is flushed as soon as it fills, so between calls
        /// currentUsed stays below current.Length.
        /// </summary>
        int currentUsed;
        /// <summary>
        /// Equals the sum of block lengths plus currentUsed. It is an int, so the total must stay
        /// within int range.
        /// </summary>
        int totalLength;

        public BlockStream()
            : this(lvmxrj.dykfqh(15))
        {
        }

        public override bool CanRead
        {
            get
            {
                return false;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Callers use GetLength instead.
        /// </summary>
        public override long Length
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public override long Position
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public BlockStream(int initialSize)
        {
            blocks = new ArrayList();
            if (initialSize <= 0 || initialSize > lvmxrj.dykfqh(595))
                throw new ArgumentException(string.Format(lvmxri.dykfqh(311980), initialSize));

            // Doubles the starting value until it reaches initialSize. For a start of s and an
            // initialSize of 3s, it doubles twice to 4s.
            int a = lvmxrj.dykfqh(36);
            while (a < initialSize)
                a <<= 1;

            current = new byte[a];
        }

        public void Append(byte[] block)
        {
            if (block == null)
                throw new ArgumentNullException();

            if (block.Length == 0)
                return;

            // Very short arrays are always copied into current rather than kept as separate
            // blocks.
            if (block.Length <= lvmxrj.dykfqh(2))
            {
                Write(block, 0, block.Length);
                return;
            }

            // A medium array is copied only if current already holds data and has strictly more
            // free room than the array needs; otherwise it falls through and is stored by
            // reference.
            if (block.Length <= lvmxrj.dykfqh(35) && currentUsed > 0 && current.Length - currentUsed > block.Length)
            {
                Write(block, 0, block.Length);
                return;
            }

            // Pending bytes must enter the list before the appended array, or the output order
            // would be wrong. The array is kept, not copied, so the caller's later changes to it
            // show up in the output.
            FlushCurrent();
            totalLength += block.Length;
            blocks.Add(block);
        }

        public void Append(byte[][] blockList)
        {
            if (blockList == null)
                throw new ArgumentNullException();

            // A null element throws partway, leaving the earlier elements already appended.
            for (int a = 0; a < blockList.Length; ++a)
                Append(blockList[a]);
        }

        public override void Flush()
        {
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

        public long GetLength()
        {
            // Includes bytes still waiting in current.
            return totalLength;
        }

        public byte[] ToByteArray()
        {
            // Reads the list and current without flushing, so the stream's state is unchanged.
            byte[] a = new byte[totalLength];
            int b = 0;

            int d;
            {
                int c = blocks.Count;
                for (d = 0; d < c; d++)
                {
                    byte[] e = (byte[])blocks[d];
                    Array.Copy(e, 0, a, b, e.Length);
                    b += e.Length;
                }
            }

            if (currentUsed > 0)
                Array.Copy(current, 0, a, b, currentUsed);

            return a;
        }
        public byte[][] GetBlocks()
        {
            // A partly used buffer is copied into a new exact-size block and current is reused.
            // The returned outer array is new, but its elements are the stored arrays themselves.
            FlushCurrent();
            byte[][] a = new byte[blocks.Count][];
            blocks.CopyTo(a);
            return a;
        }

        public override string ToString()
        {
            string[] c = { lvmxri.dykfqh(311997), GetLength().ToString(), lvmxri.dykfqh(311943), blocks.Count.ToString(), lvmxri.dykfqh(311961), currentUsed.ToString() };
            return string.Concat(c);
        }

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();

            // The off + len < 0 test catches int overflow when both values are large.
            if (off < 0 || len < 0 || off > src.Length || off + len < 0 || off + len > src.Length)
                throw new IndexOutOfRangeException();

            WriteCore(src, off, len);
        }

        public long ReadFrom(Stream source)
        {
            if (source == null)
                throw new ArgumentNullException();

            // Remembers the starting total so the return value counts only bytes read by this
            // call.
            long a = totalLength;
            while (true)
            {
                // Reads straight into current's free space and flushes when it fills, so each Read
                // gets fresh room; stops once Read returns zero or less.
                int b = source.Read(current, currentUsed, current.Length - currentUsed);
                if (b <= 0)
                    break;

                currentUsed += b;
                totalLength += b;
                if (currentUsed == current.Length)
                    FlushCurrent();
            }
            return totalLength - a;
        }

        public override void WriteByte(byte value)
        {
            // No capacity check is needed because current is never full between calls.
            current[currentUsed] = value;
            currentUsed++;
            totalLength++;
            if (currentUsed == current.Length)
                FlushCurrent();
        }
        public void WriteTo(Stream target)
        {
            if (target == null)
                throw new ArgumentNullException();

            // Writes each stored array without copying, then the used part of current; state is
            // unchanged, so repeated calls give the same output.
            int a = blocks.Count;
            for (int b = 0; b < a; b++)
            {
                byte[] c;
                {
                    byte[] d = (byte[])blocks[b];
                    c = d;
                }
                target.Write(c, 0, c.Length);
            }

            if (currentUsed > 0)
                target.Write(current, 0, currentUsed);
        }

        // Append the data from the current buffer to the block list and start the current buffer afresh.
        void FlushCurrent()
        {
            FlushCurrent(1);
        }

        void FlushCurrent(int minimumSize)
        {
            if (minimumSize < 0)
                throw new ArgumentException();

            if (currentUsed == 0) return;

            // A full buffer goes into the list as is; a partial one is copied to an exact-size
            // array below and current is kept.
            if (currentUsed == current.Length)
            {
                blocks.Add(current);

                // The target size b comes from totalLength. The loop doubles the old length while
                // it is below b, but stops at the first doubling that reaches minimumSize. With
                // length L, b = 4L and minimumSize 1, it stops at 2L. If L >= b, the new buffer
                // keeps size L.
                int b = Math.Max(1, totalLength >> lvmxrj.dykfqh(86)) << lvmxrj.dykfqh(35);
                int a = current.Length;
                current = null;
                while (a < b)
                {
                    a <<= 1;
                    if (a >= minimumSize) break;
                }
                current = new byte[a];
            }
            else
            {
                byte[] c = new byte[currentUsed];
                Array.Copy(current, 0, c, 0, currentUsed);
                blocks.Add(c);
            }

            currentUsed = 0;
        }

        // Precondition: offset and count are valid
        void WriteCore(byte[] buffer, int offset, int count)
        {
            // Copies in chunks of min(count, free space). With an 8-byte buffer holding 6, a count
            // of 5 copies 2, flushes with 3 remaining, then copies 3 into the new buffer.
            while (count > 0)
            {
                int h = current.Length - currentUsed;
                int d = (count > h) ? h : count;

                Array.Copy(buffer, offset, current, currentUsed, d);
                currentUsed += d;
                totalLength += d;
                offset += d;
                count -= d;
                if (currentUsed == current.Length)
                    FlushCurrent(count);
            }
        }
    }
}
