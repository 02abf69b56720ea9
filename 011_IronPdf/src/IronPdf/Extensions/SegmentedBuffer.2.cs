/*
 * Presents one logical byte array spread over a fixed number of separately allocated segments.
 * Allocate must run before any access: it drops earlier segments, carves the requested size into
 * chunks and records each chunk's cumulative end in segmentEnds. The indexer, Locate and
 * GetContiguousLength map a position to a segment by scanning for the first end above it, and
 * subtract the preceding end to get the offset inside that segment. CopyWithin and CopyTo go byte
 * by byte through the indexer, so their ranges may cross segment boundaries.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal class SegmentedBuffer
    {
        /// <summary>
        /// Both arrays are sized by the same ofoxdg.ryfcoj call; segments[i] pairs with
        /// segmentEnds[i], its cumulative end.
        /// </summary>
        private readonly byte[][] segments = new byte[ofoxdg.ryfcoj(36)][];

        private readonly uint[] segmentEnds = new uint[ofoxdg.ryfcoj(36)];

        public SegmentedBuffer()
        {
        }

        /// <summary>
        /// Only the segment references are dropped; segmentEnds is not reset here.
        /// </summary>
        private void ClearSegments()
        {
            uint index = (uint)ofoxdg.ryfcoj(0);
            while ((long)(ulong)index < segments.Length)
            {
                byte[] segment = segments[(int)index];
                if (segment != null)
                {
                    segments[(int)index] = null;
                }
                index += (uint)ofoxdg.ryfcoj(1);
            }
        }

        public void Allocate(uint size)
        {
            ClearSegments();
            uint segmentIndex = (uint)ofoxdg.ryfcoj(0);
            uint offset = (uint)ofoxdg.ryfcoj(0);
            while (offset < size && (long)(ulong)segmentIndex < segments.Length)
            {
                uint length = size - offset;
                byte[] segment = null;
                // A segment gets at least the bytes still needed divided by the free slots, or the
                // ofoxdg.ryfcoj(1790) floor if larger: 1000 bytes with 4 free slots gives a share
                // of 250. When the bytes still needed are fewer than this minimum, the loop below
                // never runs and an InvalidOperationException is thrown.
                uint minimumLength = Math.Max(length / (uint)(segments.Length - (long)(ulong)segmentIndex), (uint)ofoxdg.ryfcoj(1790));
                // The full remaining length is tried first and the loop breaks on the first array
                // made, so a segment takes every byte still needed when it can.
                for (; length >= minimumLength; length -= length / (uint)ofoxdg.ryfcoj(36))
                {
                    segment = new byte[(int)length];
                    if (segment != null)
                    {
                        break;
                    }
                }
                if (segment == null)
                {
                    throw new InvalidOperationException();
                }
                segments[(int)segmentIndex] = segment;
                // offset is a running total, so segments of 300 then 200 bytes record ends 300 and
                // 500.
                offset += length;
                segmentEnds[(int)segmentIndex] = offset;
                segmentIndex += (uint)ofoxdg.ryfcoj(1);
            }
            if (offset < size)
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>Gets or sets the <see cref="T:System.Byte" /> at the specified position.</summary>
        /// <param name="position">The position.</param>
        /// <value>The <see cref="T:System.Byte" />.</value>
        [IndexerName("Bytes")]
        public byte this[uint position]
        {
            // If a segment's preceding end is 300 and its own is 500, position 420 maps to offset
            // 420 − 300 = 120 inside it.
            get
            {
                if (position < segmentEnds[ofoxdg.ryfcoj(0)])
                {
                    return segments[ofoxdg.ryfcoj(0)][(int)position];
                }
                for (uint index = (uint)ofoxdg.ryfcoj(1); (long)(ulong)index < segmentEnds.Length; index += (uint)ofoxdg.ryfcoj(1))
                {
                    if (position < segmentEnds[(int)index])
                    {
                        return segments[(int)index][(int)(position - segmentEnds[(int)index - ofoxdg.ryfcoj(1)])];
                    }
                }
                return segments[ofoxdg.ryfcoj(0)][ofoxdg.ryfcoj(0)];
            }
            set
            {
                if (position < segmentEnds[ofoxdg.ryfcoj(0)])
                {
                    segments[ofoxdg.ryfcoj(0)][(int)position] = value;
                    return;
                }
                for (uint index = (uint)ofoxdg.ryfcoj(1); (long)(ulong)index < segmentEnds.Length; index += (uint)ofoxdg.ryfcoj(1))
                {
                    if (position < segmentEnds[(int)index])
                    {
                        segments[(int)index][(int)(position - segmentEnds[(int)index - ofoxdg.ryfcoj(1)])] = value;
                        return;
                    }
                }
                segments[ofoxdg.ryfcoj(0)][ofoxdg.ryfcoj(0)] = value;
            }
        }

        /// <summary>
        /// Returns the backing array and the local offset so a caller can work on a segment
        /// directly; GetContiguousLength tells how many bytes remain in it.
        /// </summary>
        public void Locate(uint position, out byte[] segment, out uint offset)
        {
            if (position < segmentEnds[ofoxdg.ryfcoj(0)])
            {
                segment = segments[ofoxdg.ryfcoj(0)];
                offset = position;
                return;
            }
            for (uint index = (uint)ofoxdg.ryfcoj(1); (long)(ulong)index < segmentEnds.Length; index += (uint)ofoxdg.ryfcoj(1))
            {
                if (position < segmentEnds[(int)index])
                {
                    segment = segments[(int)index];
                    offset = position - segmentEnds[(int)index - ofoxdg.ryfcoj(1)];
                    return;
                }
            }
            offset = (uint)ofoxdg.ryfcoj(0);
            segment = segments[ofoxdg.ryfcoj(0)];
        }

        /// <summary>
        /// Copies length bytes from distance bytes behind position, one at a time, so overlapping
        /// ranges repeat fresh output: with distance 1 one byte is written length times. position −
        /// distance may wrap as uint; the mask on each read brings it back, and position is masked
        /// after each write and handed back through ref.
        /// </summary>
        public void CopyWithin(uint length, uint distance, ref uint position, uint mask)
        {
            uint source = position - distance;
            while (length-- > (uint)ofoxdg.ryfcoj(0))
            {
                uint destination = position;
                uint current = source;
                source = current + (uint)ofoxdg.ryfcoj(1);
                byte value = this[current & mask];
                this[destination] = value;
                position = (position + (uint)ofoxdg.ryfcoj(1)) & mask;
            }
        }

        /// <summary>
        /// The destination must hold destinationIndex + length bytes, or the array write throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void CopyTo(byte[] destination, uint destinationIndex, uint sourceIndex, uint length)
        {
            uint index = (uint)ofoxdg.ryfcoj(0);
            while (index < length)
            {
                byte[] array = destination;
                uint target = destinationIndex + index;
                byte value = this[sourceIndex + index];
                array[(int)target] = value;
                index += (uint)ofoxdg.ryfcoj(1);
            }
        }

        /// <summary>
        /// Bytes from position to the end of its segment, capped at maxLength: end 500, position
        /// 420 and maxLength 100 give 80.
        /// </summary>
        public uint GetContiguousLength(uint position, uint maxLength)
        {
            uint index = (uint)ofoxdg.ryfcoj(0);
            while ((long)(ulong)index < segmentEnds.Length)
            {
                if (position < segmentEnds[(int)index])
                {
                    return Math.Min(segmentEnds[(int)index] - position, maxLength);
                }
                index += (uint)ofoxdg.ryfcoj(1);
            }
            return (uint)ofoxdg.ryfcoj(0);
        }
    }
}
