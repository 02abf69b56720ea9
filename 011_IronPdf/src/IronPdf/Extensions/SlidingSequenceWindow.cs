/*
 * Tracks which sequence numbers have been seen in a sliding window behind the highest accepted
 * one, using a single bitmask. Callers check a number with IsRejected and record it with Accept.
 * Reset clears all state.
 */
using System;
namespace IronPdf.Extensions
{
    internal class SlidingSequenceWindow
    {
        private const long MaxSequence = 281474976710655L;
        private const long WindowSize = 64L;
        /// <summary>
        /// Starting at -1 means any nonnegative sequence counts as newer until the first Accept.
        /// </summary>
        private long highestSequence = -1L;
        /// <summary>
        /// Each bit position stands for a distance below highestSequence, and a set bit marks that
        /// sequence as already accepted.
        /// </summary>
        private long seenMask;
        internal bool IsRejected(long sequence)
        {
            if ((sequence & wwbpct.aybj(28)) != sequence)
            {
                return wwbpct.dulxbi(1) != 0;
            }
            if (sequence > highestSequence)
            {
                return wwbpct.dulxbi(0) != 0;
            }
            // A sequence too far behind, or one whose bit is already set, gets the same result as
            // an out-of-range value.
            long distance = highestSequence - sequence;
            if (distance >= wwbpct.dulxbi(62))
            {
                return wwbpct.dulxbi(1) != 0;
            }
            if ((seenMask & (long)wwbpct.dulxbi(1) << ((int)distance & wwbpct.dulxbi(113))) != 0L)
            {
                return wwbpct.dulxbi(1) != 0;
            }
            return wwbpct.dulxbi(0) != 0;
        }
        internal void Accept(long sequence)
        {
            if ((sequence & wwbpct.aybj(28)) != sequence)
            {
                throw new ArgumentException(wwbpcs.dulxbi(123103), wwbpcs.dulxbi(123090));
            }
            if (sequence > highestSequence)
            {
                // Shifting by the advance keeps each bit at its distance from the new highest:
                // going from 10 to 13 moves a bit at position d to position d+3.
                long advance = sequence - highestSequence;
                if (advance < wwbpct.dulxbi(62))
                {
                    seenMask = seenMask << ((int)advance & wwbpct.dulxbi(113));
                    seenMask |= wwbpct.dulxbi(1);
                }
                else
                {
                    seenMask = wwbpct.dulxbi(1);
                }
                highestSequence = sequence;
                return;
            }
            long distance = highestSequence - sequence;
            if (distance >= wwbpct.dulxbi(62))
            {
                // Sequences older than the window are dropped without an error.
                return;
            }
            seenMask |= (long)wwbpct.dulxbi(1) << ((int)distance & wwbpct.dulxbi(113));
        }
        internal void Reset()
        {
            highestSequence = -1L;
            seenMask = wwbpct.dulxbi(0);
        }
    }
}
