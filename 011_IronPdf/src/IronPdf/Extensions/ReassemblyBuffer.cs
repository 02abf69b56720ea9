/*
 * Rebuilds a fixed-length byte payload from fragments that may arrive in any order or overlap.
 * Missing bytes are tracked as a sorted list of gaps. AddFragment copies only the bytes that fall
 * inside gaps, then shrinks, splits or removes those gaps. GetCompletedData returns the buffer
 * once no gap is left, and null before that.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ReassemblyBuffer
    {
        /// <summary>
        /// A half-open range [Start, End) of bytes not yet received.
        /// </summary>
        private class Gap
        {
            private int start;
            private int end;

            internal Gap(int start, int end)
            {
                this.start = start;
                this.end = end;
            }

            public int Start
            {
                get { return start; }
                set { start = value; }
            }

            public int End
            {
                get { return end; }
                set { end = value; }
            }
        }

        private readonly byte id;
        private readonly byte[] buffer;
        /// <summary>
        /// Gaps stay in ascending, non-overlapping order, which lets AddFragment stop at the first
        /// gap starting past the fragment.
        /// </summary>
        private readonly IList gaps = esyqoc.ttwfkm();

        internal ReassemblyBuffer(byte id, int length)
        {
            this.id = id;
            buffer = new byte[length];
            gaps.Add((object)new Gap(0, length));
        }

        internal byte Id => id;

        internal byte[] GetCompletedData()
        {
            // An empty gap list means every byte has been written.
            if (gaps.Count <= 0)
            {
                return buffer;
            }

            return null;
        }

        internal void AddFragment(byte fragmentId, int totalLength, byte[] data, int dataOffset, int position, int count)
        {
            int fragmentEnd = position + count;
            // A fragment with another id or total length, or one running past the end, is dropped
            // without notice.
            if (id != fragmentId)
            {
                return;
            }

            if (buffer.Length != totalLength)
            {
                return;
            }

            if (fragmentEnd > totalLength)
            {
                return;
            }

            // A zero-length fragment can only complete a zero-length buffer, whose sole gap is (0,
            // 0).
            if (count == 0)
            {
                if (position == 0 && gaps.Count > 0)
                {
                    if (((Gap)gaps[0]).End == 0)
                    {
                        gaps.RemoveAt(0);
                    }
                }

                return;
            }

            for (int index = 0; index < gaps.Count; index++)
            {
                Gap gap = (Gap)gaps[index];
                if (gap.End <= position)
                {
                    continue;
                }

                if (gap.Start >= fragmentEnd)
                {
                    break;
                }

                // For gap [10, 50) and a fragment at 20 with count 10, bytes [20, 30) are copied
                // from data starting at dataOffset.
                int copyStart = Math.Max(gap.Start, position);
                int copyEnd = Math.Min(gap.End, fragmentEnd);
                int copyLength = copyEnd - copyStart;
                Array.Copy(data, dataOffset + copyStart - position, buffer, copyStart, copyLength);

                if (copyStart == gap.Start)
                {
                    if (copyEnd == gap.End)
                    {
                        // Decrementing keeps the loop from skipping the gap that shifts into this
                        // slot.
                        gaps.RemoveAt(index);
                        index--;
                    }
                    else
                    {
                        gap.Start = copyEnd;
                    }
                }
                else
                {
                    // In the example above, [10, 50) splits into [10, 20) and [30, 50), and the
                    // index moves past the new gap.
                    if (copyEnd != gap.End)
                    {
                        gaps.Insert(index = index + 1, (object)new Gap(copyEnd, gap.End));
                    }

                    gap.End = copyStart;
                }
            }
        }

        /// <summary>
        /// Old bytes stay in the buffer and are overwritten as fragments arrive again.
        /// </summary>
        internal void Reset()
        {
            gaps.Clear();
            gaps.Add((object)new Gap(0, buffer.Length));
        }
    }
}
