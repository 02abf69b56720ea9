/*
 * Stores bytes across several separate arrays, with chunkEnds holding where each array stops in
 * one continuous position space. The indexer, Locate and GetContiguousLength share one lookup:
 * find the first chunk whose end is above the position, then subtract the end before it to get the
 * offset. CopyWithin and CopyTo move data one byte at a time through the indexer, so they can
 * cross chunk boundaries.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ChunkedByteBuffer
    {
        private const int MaxChunkCount = 32;

        private readonly byte[][] chunks = new byte[wwbpct.dulxbi(36)][];

        /// <summary>
        /// The search only works if these end positions are in ascending order, with each chunk's
        /// end stored at the same index as its array in chunks.
        /// </summary>
        private readonly uint[] chunkEnds = new uint[wwbpct.dulxbi(36)];

        public ChunkedByteBuffer()
        {

        }

        private void ReleaseChunks()
        {
            uint num = (uint)wwbpct.dulxbi(0);
            while (num < chunks.Length)
            {
                if (chunks[num] != null)
                {
                    chunks[num] = null;
                }
                num += (uint)wwbpct.dulxbi(1);
            }
        }

        public byte this[uint position]
        {
            get
            {
                if (position < chunkEnds[wwbpct.dulxbi(0)])
                {
                    return chunks[wwbpct.dulxbi(0)][position];
                }
                for (uint num = (uint)wwbpct.dulxbi(1); num < chunkEnds.Length; num += (uint)wwbpct.dulxbi(1))
                {
                    if (position >= chunkEnds[num])
                    {
                        continue;
                    }
                    // For example, with ends 4096 and then 8192, position 5000 skips the first
                    // chunk and reads offset 5000 - 4096 = 904 in the second.
                    return chunks[num][position - chunkEnds[num - wwbpct.dulxbi(1)]];
                }
                return chunks[wwbpct.dulxbi(0)][wwbpct.dulxbi(0)];
            }
            set
            {
                if (position < chunkEnds[wwbpct.dulxbi(0)])
                {
                    chunks[wwbpct.dulxbi(0)][position] = value;
                    return;
                }
                for (uint num = (uint)wwbpct.dulxbi(1); num < chunkEnds.Length; num += (uint)wwbpct.dulxbi(1))
                {
                    if (position >= chunkEnds[num])
                    {
                        continue;
                    }
                    chunks[num][position - chunkEnds[num - wwbpct.dulxbi(1)]] = value;
                    return;
                }
                chunks[wwbpct.dulxbi(0)][wwbpct.dulxbi(0)] = value;
            }
        }

        /// <summary>
        /// Uses the same search as the indexer but returns the array and offset, so a caller can
        /// work on the chunk directly.
        /// </summary>
        public void Locate(uint position, out byte[] chunk, out uint offset)
        {
            if (position < chunkEnds[wwbpct.dulxbi(0)])
            {
                chunk = chunks[wwbpct.dulxbi(0)];
                offset = position;
                return;
            }
            for (uint num = (uint)wwbpct.dulxbi(1); num < chunkEnds.Length; num += (uint)wwbpct.dulxbi(1))
            {
                if (position >= chunkEnds[num])
                {
                    continue;
                }
                chunk = chunks[num];
                offset = position - chunkEnds[num - wwbpct.dulxbi(1)];
                return;
            }
            chunk = chunks[wwbpct.dulxbi(0)];
            offset = (uint)wwbpct.dulxbi(0);
        }

        /// <summary>
        /// Copies count bytes, starting distance bytes back from position. Because each byte is
        /// read just after the one before it is written, a distance smaller than count repeats
        /// recent output. For example, distance 1 and count 3 writes the previous byte three times.
        /// </summary>
        public void CopyWithin(uint count, uint distance, ref uint position, uint mask)
        {
            uint num = position - distance;
            while (true)
            {
                uint num2 = count;
                count = num2 - (uint)wwbpct.dulxbi(1);
                if (num2 <= (uint)wwbpct.dulxbi(0))
                {
                    break;
                }
                var builder = this;
                uint item = position;
                uint num3 = num;
                num = num3 + (uint)wwbpct.dulxbi(1);
                byte item2 = builder[num3 & mask];
                this[item] = item2;
                // Masking wraps the write position like a ring. With mask 1023, position 1023
                // advances to 0. The updated position is returned through ref.
                position = position + (uint)wwbpct.dulxbi(1) & mask;
            }
        }

        /// <summary>
        /// Reads through the indexer, so the source range may span more than one chunk.
        /// </summary>
        public void CopyTo(byte[] destination, uint destinationIndex, uint sourceIndex, uint count)
        {
            uint num = (uint)wwbpct.dulxbi(0);
            while (num < count)
            {
                byte[] dst = destination;
                uint index = destinationIndex + num;
                var source = this;
                uint index2 = sourceIndex + num;
                byte first = source[index2];
                dst[(int)index] = first;
                num += (uint)wwbpct.dulxbi(1);
            }
        }

        /// <summary>
        /// Gives the number of bytes left in the chunk that holds position, capped by maxLength.
        /// For example, end 4096, position 4000 and maxLength 500 gives 96.
        /// </summary>
        public uint GetContiguousLength(uint position, uint maxLength)
        {
            for (uint num = (uint)wwbpct.dulxbi(0); num < chunkEnds.Length; num += (uint)wwbpct.dulxbi(1))
            {
                if (position >= chunkEnds[num])
                {
                    continue;
                }
                return Math.Min(chunkEnds[num] - position, maxLength);
            }
            return (uint)wwbpct.dulxbi(0);
        }
    }
}
