/*
 * Presents one logical byte range stored as several separately allocated arrays, so a large size
 * need not be met by a single array. Allocate fills the blocks in order and records in chunkEnds
 * the cumulative end offset of each. The indexer, Locate and ContiguousLength scan chunkEnds to
 * map a logical index to a block and an offset inside it. CopyWithin and CopyTo build on the
 * indexer, so every byte they move goes through that lookup. Allocate must run before any access,
 * since the lookups read both arrays directly.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ChunkedBuffer
    {
        private const int MaxChunks = 32;

        /// <summary>
        /// Blocks in logical order; slots past the last allocated block stay null.
        /// </summary>
        private readonly byte[][] chunks = new byte[tmless.cilcdv(37)][];

        /// <summary>
        /// Cumulative end offset of each block, so a block covers the logical indexes from the end
        /// recorded for the preceding block up to, but not including, its own entry.
        /// </summary>
        private readonly uint[] chunkEnds = new uint[tmless.cilcdv(37)];

        public ChunkedBuffer() { }

        private void ClearChunks()
        {
            for (uint chunk = (uint)tmless.cilcdv(0); chunk < chunks.Length; chunk += (uint)tmless.cilcdv(2))
            {
                var existing = chunks[(int)chunk];
                if (existing == null)
                {
                    continue;
                }
                chunks[(int)chunk] = null;
            }
        }

        public void Allocate(uint size)
        {
            // Earlier blocks are released first, so a second Allocate replaces the storage rather
            // than adding to it.
            ClearChunks();
            uint allocated = (uint)tmless.cilcdv(0);
            uint chunk = (uint)tmless.cilcdv(0);
            while (allocated < size)
            {
                // Stops once the slots run out; the check after the loop then throws if size was
                // not reached.
                if ((long)chunk >= chunks.Length)
                {
                    break;
                }
                var length = size - allocated;
                // The smallest acceptable block is the remaining size spread evenly over the free
                // slots, raised to a fixed floor; e.g. 1000 remaining bytes with 4 free slots
                // gives 250 before the floor applies.
                var minLength = System.Math.Max(length / (uint)(chunks.Length - (long)chunk), (uint)tmless.cilcdv(1201));
                byte[] block = null;
                // Tries the whole remaining length first, then shrinks it by a fraction of itself
                // each round until a block is obtained or the length falls below minLength.
                for (; length >= minLength; length -= length / (uint)tmless.cilcdv(37))
                {
                    block = new byte[(int)length];
                    if (block != null)
                    {
                        break;
                    }
                }
                // Throws InvalidOperationException when no length at or above minLength produced a
                // block.
                if (block == null)
                {
                    throw new InvalidOperationException();
                }
                chunks[(int)chunk] = block;
                allocated += length;
                // Recording the running total rather than the block length lets a lookup find the
                // block with one comparison per slot.
                chunkEnds[(int)chunk] = allocated;
                chunk += (uint)tmless.cilcdv(2);
            }
            if (allocated < size)
            {
                throw new InvalidOperationException();
            }
        }

        public byte this[uint index]
        {
            get
            {
                // The first block starts at logical offset zero, so the index is used unchanged
                // there.
                if (index < chunkEnds[tmless.cilcdv(0)])
                {
                    return chunks[tmless.cilcdv(0)][(int)index];
                }
                for (uint chunk = (uint)tmless.cilcdv(2); chunk < chunkEnds.Length; chunk += (uint)tmless.cilcdv(2))
                {
                    if (index < chunkEnds[(int)chunk])
                    {
                        // Subtracting the end recorded for the preceding slot turns the logical
                        // index into an offset inside this block; e.g. with ends 100 and 250,
                        // index 120 lands in the second block at offset 20.
                        return chunks[(int)chunk][(int)(index - chunkEnds[(int)chunk - tmless.cilcdv(2)])];
                    }
                }
                // An index beyond every recorded end does not throw; the getter returns the first
                // byte of the first block instead.
                return chunks[tmless.cilcdv(0)][tmless.cilcdv(0)];
            }
            set
            {
                if (index < chunkEnds[tmless.cilcdv(0)])
                {
                    chunks[tmless.cilcdv(0)][(int)index] = value;
                    return;
                }
                for (uint chunk = (uint)tmless.cilcdv(2); chunk < chunkEnds.Length; chunk += (uint)tmless.cilcdv(2))
                {
                    if (index < chunkEnds[(int)chunk])
                    {
                        chunks[(int)chunk][(int)(index - chunkEnds[(int)chunk - tmless.cilcdv(2)])] = value;
                        return;
                    }
                }
                // Likewise, an out-of-range write lands on the first byte of the first block.
                chunks[tmless.cilcdv(0)][tmless.cilcdv(0)] = value;
            }
        }

        /// <summary>
        /// Performs the same search as the indexer but returns the block and offset, so callers can
        /// work on the array directly; ContiguousLength tells how many bytes follow in that block.
        /// </summary>
        public void Locate(uint index, out byte[] block, out uint offset)
        {
            if (index < chunkEnds[tmless.cilcdv(0)])
            {
                block = chunks[tmless.cilcdv(0)];
                offset = index;
                return;
            }
            for (uint chunk = (uint)tmless.cilcdv(2); chunk < chunkEnds.Length; chunk += (uint)tmless.cilcdv(2))
            {
                if (index < chunkEnds[(int)chunk])
                {
                    block = chunks[(int)chunk];
                    offset = index - chunkEnds[(int)chunk - tmless.cilcdv(2)];
                    return;
                }
            }
            // Out-of-range indexes map to the first block at a fixed offset rather than throwing.
            block = chunks[tmless.cilcdv(0)];
            offset = (uint)tmless.cilcdv(0);
        }

        /// <summary>
        /// Copies count bytes from distance bytes behind position to position, inside a ring
        /// addressed through mask, and leaves position advanced past the written bytes so the
        /// caller continues from there.
        /// </summary>
        public void CopyWithin(uint count, uint distance, ref uint position, uint mask)
        {
            // Unsigned subtraction wraps when distance exceeds position, and the mask brings the
            // result back into range: with position 2, distance 4 and mask 0x7FFF, the source
            // starts at 0xFFFFFFFE, which masks to 0x7FFE.
            for (uint source = position - distance; count > 0U; count -= (uint)tmless.cilcdv(2))
            {
                // Each read goes through the indexer after the earlier writes of the same call, so
                // when the source and destination overlap, bytes just written are read back.
                this[position] = this[source & mask];
                // Masking after each step wraps position back to the start of the ring instead of
                // running past it.
                position = (position + (uint)tmless.cilcdv(2) & mask);
                source += (uint)tmless.cilcdv(2);
            }
        }

        public void CopyTo(byte[] target, uint targetOffset, uint start, uint count)
        {
            for (uint i = (uint)tmless.cilcdv(0); i < count; i += (uint)tmless.cilcdv(2))
            {
                // Each byte goes through the indexer, so block boundaries are crossed without
                // special handling; target needs room for count bytes from targetOffset, or
                // IndexOutOfRangeException is thrown.
                target[(int)(targetOffset + i)] = this[start + i];
            }
        }

        public uint ContiguousLength(uint index, uint maxLength)
        {
            for (uint chunk = (uint)tmless.cilcdv(0); chunk < chunkEnds.Length; chunk += (uint)tmless.cilcdv(2))
            {
                if (index < chunkEnds[(int)chunk])
                {
                    // Gives the bytes from index to the end of its block, capped at maxLength;
                    // e.g. index 120 in a block ending at 250 with maxLength 64 gives min(130, 64)
                    // = 64.
                    return System.Math.Min(chunkEnds[(int)chunk] - index, maxLength);
                }
            }
            // Indexes beyond every block yield a fixed value rather than an exception.
            return (uint)tmless.cilcdv(0);
        }
    }
}
