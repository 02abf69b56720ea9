/*
 * Presents a set of separately allocated byte arrays as one index space. blockEnds holds the
 * cumulative end index of each block, so the indexer, Locate and ContiguousLength each find the
 * first block whose end exceeds an index and subtract the previous block's end. Allocate must run
 * before any access. CopyWithin then treats the space as a ring through a mask, and CopyTo copies
 * it out byte by byte.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class BlockBuffer
    {
        private const int MaxBlocks = 32;
        private readonly byte[][] blocks = new byte[tomokh.bfpxhg(38)][];
        private readonly uint[] blockEnds = new uint[tomokh.bfpxhg(38)];

        public byte this[uint Item]
        {
            get
            {
                if (Item < this.blockEnds[tomokh.bfpxhg(0)])
                    return this.blocks[tomokh.bfpxhg(0)][Item];

                for (uint i = (uint)tomokh.bfpxhg(1); i < this.blockEnds.Length; i += (uint)tomokh.bfpxhg(1))
                {
                    if (Item < this.blockEnds[i])
                        return this.blocks[i][Item - this.blockEnds[i - (uint)tomokh.bfpxhg(1)]];
                }

                return this.blocks[tomokh.bfpxhg(0)][tomokh.bfpxhg(0)];	// This shouldn't happen.  But shouldn't crash either ...
            }

            set
            {
                if (Item < this.blockEnds[tomokh.bfpxhg(0)])
                {
                    this.blocks[tomokh.bfpxhg(0)][Item] = value;
                    return;
                }

                for (uint i = (uint)tomokh.bfpxhg(1); i < this.blockEnds.Length; i += (uint)tomokh.bfpxhg(1))
                {

                    if (Item < this.blockEnds[i])
                    {
                        this.blocks[i][Item - this.blockEnds[i - (uint)tomokh.bfpxhg(1)]] = value;
                        return;
                    }
                }

                this.blocks[tomokh.bfpxhg(0)][tomokh.bfpxhg(0)] = value;	// This shouldn't happen.  But shouldn't crash either ...
            }
        }
        private void ReleaseBlocks()
        {
            for (uint x = (uint)tomokh.bfpxhg(0); x < this.blocks.Length; x += (uint)tomokh.bfpxhg(1))
            {
                if (this.blocks[x] != null)
                {
                    this.blocks[x] = null;
                }
            }
        }

        // Adds more data to the circular buffer
        public void Allocate(uint size)
        {
             
            // Each pass allocates an array of the full still-missing length, and new never yields
            // null, so the first pass covers the whole request: size 1000 gives one block with
            // blockEnds[0] = 1000. A size of 0 allocates nothing and does not throw.
            uint total_size;

            ReleaseBlocks();

            uint x = (uint)tomokh.bfpxhg(0);
            total_size = (uint)tomokh.bfpxhg(0);

            for (; total_size < size && x < this.blocks.Length; x += (uint)tomokh.bfpxhg(1))
            {
                uint remaining = size - total_size;
                byte[] block = null;
                uint block_size = System.Math.Min(System.Math.Max(remaining / (uint)(this.blocks.Length - x), (uint)tomokh.bfpxhg(238)), remaining);

                for (; remaining >= block_size; remaining -= remaining / (uint)tomokh.bfpxhg(38))
                {
                    // Allocate the block.  Attempt a smaller sized block if unsuccessful
                    block = new byte[remaining];

                    if (block != null)
                        break;
                }

                // Make sure we don't have a problem allocating ...
                if (block == null)
                    throw new InvalidOperationException();

                this.blocks[x] = block;

                total_size += remaining;
                this.blockEnds[x] = total_size;
            }

            // Reached when the blocks run out before size is covered.
            if (total_size < size)
                throw new InvalidOperationException();
        }

        public void Locate(uint Item, out byte[] buff, out uint index)
        {
           

            // Returns on its first pass, so it only acts as a check for an index inside block
            // zero.
            for (uint ndx = Item; ndx < this.blockEnds[tomokh.bfpxhg(0)]; ndx++)
            {
                byte[] tmp = this.blocks[tomokh.bfpxhg(0)];
                buff = tmp;
                index = Item;
                    return;
                
            }


            for (uint i = (uint)tomokh.bfpxhg(1); i < this.blockEnds.Length; i += (uint)tomokh.bfpxhg(1))
            {
                if (Item < this.blockEnds[i])
                {
                    buff = this.blocks[i];
                    index = Item - this.blockEnds[i - (uint)tomokh.bfpxhg(1)];
                    return;
                }
            }

            // Indices past every block end map to the first byte of block zero.
            buff = this.blocks[tomokh.bfpxhg(0)];
            index = (uint)tomokh.bfpxhg(0);
        }

        public void CopyWithin(uint length, uint offset, ref uint pos, uint mask)
        {
            // Unsigned subtraction wraps when offset exceeds pos, and the mask brings it back
            // inside the ring: pos 1, offset 3 and mask 7 read from position 6.
            uint move = pos - offset;

            // Copying one byte at a time lets source and target overlap: with offset 1, pos 5,
            // mask 7 and length 3, positions 5, 6 and 7 all receive the byte at 4, and pos then
            // wraps to 0.
            while (length != 0)
            {
                this[pos] = this[move++ & mask];
                pos = pos + (uint)tomokh.bfpxhg(1) & mask;
                length -= (uint)tomokh.bfpxhg(1);
            }
        }

        public void CopyTo(byte[] dest, uint dest_offset, uint source_offset, uint length)
        {
            for (uint x = (uint)tomokh.bfpxhg(0); x < length; x += (uint)tomokh.bfpxhg(1))
                dest[dest_offset + x] = this[source_offset + x];
        }

        public uint ContiguousLength(uint start, uint size)
        {
            for (uint i = (uint)tomokh.bfpxhg(0); i < blockEnds.Length; i += (uint)tomokh.bfpxhg(1))
            {
                // For start 900, blockEnds[0] = 1000 and size 500 this gives 100, the bytes
                // readable before the block boundary; a start past every end gives 0.
                if (start < blockEnds[i])
                    return Math.Min(blockEnds[i] - start, size);
            }

            return (uint)tomokh.bfpxhg(0);
        }
    }
}
