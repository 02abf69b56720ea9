/*
 * This class stores bytes in up to a fixed number of separate arrays that share one logical
 * address range. Each blockEnds entry is the exclusive end of its block, and block i starts where
 * block i-1 ends. The indexer, Locate and GetAvailable all map a logical position onto a block by
 * scanning those ends in order, and Copy and CopyTo move bytes through the indexer.
 */
using System;


namespace IronPdf.Extensions
{
    internal sealed class OutputWindow
    {
        private const int BlockLimit = 32;

        public byte this[uint Item]
        {
            get
            {
                // With blockEnds {100, 250}, Item 180 falls in block 1 at index 80. Trailing
                // blockEnds entries that are still 0 are never matched, because no uint is below
                // 0.
                if (Item < blockEnds[0])
                {
                    return blocks[0][(int)Item];
                }
                for (uint i = 1; i < blockEnds.Length; i++)
                {
                    if (Item < blockEnds[i])
                    {
                        return blocks[i][(int)(Item - blockEnds[i - 1])];
                    }
                }
                // A position past every block end reads or writes byte 0 of the first block
                // instead of throwing.
                return blocks[0][0];
            }
            set
            {
                if (Item < blockEnds[0])
                {
                    blocks[0][(int)Item] = value;
                    return;
                }
                for (uint i = 1; i < blockEnds.Length; i++)
                {
                    if (Item < blockEnds[i])
                    {
                        blocks[i][(int)(Item - blockEnds[i - 1])] = value;
                        return;
                    }
                }
                blocks[0][0] = value;
            }
        }


        private readonly byte[][] blocks = new byte[vswqqf.ymnhmm(38)][];
        private readonly uint[] blockEnds = new uint[vswqqf.ymnhmm(38)];

        public OutputWindow()
        {
        }

        private void Clear()
        {
            for (uint i = 0; i < blocks.Length; i++)
            {
                if (blocks[i] != null)
                {
                    blocks[i] = null;
                }
            }
        }

        public void Locate(uint position, out byte[] block, out uint index)
        {
            if (position < blockEnds[0])
            {
                block = blocks[0];
                index = position;
                return;
            }
            for (uint i = 1; i < blockEnds.Length; i++)
            {
                if (position < blockEnds[i])
                {
                    block = blocks[i];
                    index = position - blockEnds[i - 1];
                    return;
                }
            }
            block = blocks[0];
            index = 0;
        }

        public void Copy(uint count, uint from, ref uint to, uint windowMask)
        {
            // The source trails the destination by from bytes. For example, with to=10, from=3 and
            // count=4, positions 7 to 10 are copied to 10 to 13, and the last step reads the byte
            // written by the first, so overlapping runs repeat. Masking works as a modulo only
            // when windowMask is one less than a power of two.
            var shift = to - from;
            for (; count != 0; count--)
            {
                this[to] = this[(shift++) & windowMask];
                to = (to + 1) & windowMask;
            }
        }


        public void CopyTo(byte[] output, uint outputOffset, uint offset, uint count)
        {
            for (uint i = 0; i < count; i++)
            {
                output[outputOffset + i] = this[offset + i];
            }
        }

        public uint GetAvailable(uint bufferSize, uint needed)
        {
            uint i;
            for (i = 0; i < blockEnds.Length; i++)
            {
                // The result is the room left in the first block that ends past bufferSize, capped
                // at needed. For example, with ends {100, 250}, bufferSize 120 and needed 500, it
                // returns 130.
                if (blockEnds[i] > bufferSize)
                {
                    return Math.Min(blockEnds[i] - bufferSize, needed);
                }
            }
            return 0;
        }
    }
}
