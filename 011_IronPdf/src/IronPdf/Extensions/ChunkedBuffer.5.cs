/*
 * Presents several separate byte arrays as one uint-indexed buffer, with chunks holding the arrays
 * and chunkEnds their cumulative end offsets. The indexer, CopyTo and GetContiguousLength each
 * find a byte by locating the first chunk whose end exceeds its index. CopyWithin uses the indexer
 * to repeat earlier bytes at a wrapping position.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ChunkedBuffer
    {
        private const int ChunkLimit = 32;

        private readonly byte[][] chunks = new byte[ggakdd.aibjvo(36)][];

        /// <summary>
        /// Exclusive end offsets counted from the start of chunk 0, so chunk n begins at entry n-1.
        /// </summary>
        private readonly uint[] chunkEnds = new uint[ggakdd.aibjvo(36)];

        public ChunkedBuffer()
        {
        }

        /// <summary>
        /// Nulls every chunk slot so the arrays can be collected, but leaves chunkEnds unchanged.
        /// </summary>
        private void ReleaseChunks()
        {
            uint index = (uint)ggakdd.aibjvo(0);

            while (index < chunks.Length)
            {
                if (chunks[(int)index] != null)
                {
                    chunks[(int)index] = null;
                }

                index += (uint)ggakdd.aibjvo(1);
            }
        }

        /// <summary>
        /// With chunkEnds starting {100, 250}, index 120 misses chunk 0, matches chunk 1 and maps
        /// to element 120-100=20 there.
        /// </summary>
        public byte this[uint index]
        {
            get
            {
                if (index < chunkEnds[ggakdd.aibjvo(0)])
                {
                    return chunks[ggakdd.aibjvo(0)][(int)index];
                }

                for (uint chunk = (uint)ggakdd.aibjvo(1); chunk < chunkEnds.Length; chunk += (uint)ggakdd.aibjvo(1))
                {
                    if (index < chunkEnds[(int)chunk])
                    {
                        return chunks[(int)chunk][(int)(index - chunkEnds[(int)chunk - ggakdd.aibjvo(1)])];
                    }
                }

                return chunks[ggakdd.aibjvo(0)][ggakdd.aibjvo(0)];
            }
            set
            {
                if (index < chunkEnds[ggakdd.aibjvo(0)])
                {
                    chunks[ggakdd.aibjvo(0)][(int)index] = value;
                    return;
                }

                for (uint chunk = (uint)ggakdd.aibjvo(1); chunk < chunkEnds.Length; chunk += (uint)ggakdd.aibjvo(1))
                {
                    if (index < chunkEnds[(int)chunk])
                    {
                        chunks[(int)chunk][(int)(index - chunkEnds[(int)chunk - ggakdd.aibjvo(1)])] = value;
                        return;
                    }
                }

                chunks[ggakdd.aibjvo(0)][ggakdd.aibjvo(0)] = value;
            }
        }

        /// <summary>
        /// Copies byte by byte from distance behind position and masks both offsets to wrap; a
        /// copied byte can be read again, so distance 1 with count 3 repeats the last byte three
        /// times.
        /// </summary>
        public void CopyWithin(uint count, uint distance, ref uint position, uint mask)
        {
            uint source = position - distance;

            while (true)
            {
                // Tests the old value before decrementing, so the body runs exactly count times
                // and zero copies nothing.
                uint remaining = count;
                count = remaining - (uint)ggakdd.aibjvo(1);
                if (remaining <= (uint)ggakdd.aibjvo(0))
                {
                    break;
                }

                uint target = position;
                uint current = source;
                source = current + (uint)ggakdd.aibjvo(1);
                byte value = this[current & mask];
                this[target] = value;
                position = position + (uint)ggakdd.aibjvo(1) & mask;
            }
        }

        /// <summary>
        /// Reads through the indexer per byte, so the range may cross chunk boundaries.
        /// </summary>
        public void CopyTo(byte[] destination, uint destinationOffset, uint sourceOffset, uint length)
        {
            for (uint offset = (uint)ggakdd.aibjvo(0); offset < length; offset += (uint)ggakdd.aibjvo(1))
            {
                destination[(int)(destinationOffset + offset)] = this[sourceOffset + offset];
            }
        }

        /// <summary>
        /// With first end 100, position 90 and maxLength 50 give 10; a position past every chunk
        /// gives 0.
        /// </summary>
        public uint GetContiguousLength(uint position, uint maxLength)
        {
            for (uint chunk = (uint)ggakdd.aibjvo(0); chunk < chunkEnds.Length; chunk += (uint)ggakdd.aibjvo(1))
            {
                if (position < chunkEnds[(int)chunk])
                {
                    return Math.Min(chunkEnds[(int)chunk] - position, maxLength);
                }
            }

            return (uint)ggakdd.aibjvo(0);
        }
    }
}
