/*
 * Tracks which sequence numbers up to 60 below the highest one have been seen, so repeated and
 * too-old numbers can be refused. IsRejected only reads the shared state and Mark updates it: bit
 * k of seenBits means highestSequence minus k was seen. Reset clears both back to the empty state.
 */
using System;

namespace IronPdf.Extensions
{
    // Sliding window that remembers which recent sequence numbers were already seen
    internal class ReplayWindow
    {
        private const long SequenceMask = 0xFFFFFFFFFFFFL;
        private const long WindowBits = 64;

        /// <summary>
        /// The value -1 means nothing has been marked yet, so any valid sequence, including 0,
        /// counts as newer.
        /// </summary>
        private long highestSequence = -1;
        private long seenBits;

        internal bool IsRejected(long sequence)
        {
            // Masking changes any value outside 0..SequenceMask, so negative or wider numbers are
            // rejected; -1, for example, masks to SequenceMask.
            long num = sequence & SequenceMask;
            long num2 = sequence;
            if (num != num2)
            {
                return true;
            }

            if (sequence > highestSequence)
            {
                return false;
            }

            long distance = highestSequence - sequence;
            // Only distances 0 to 60 are tracked. For example, a highest of 100 and a sequence of
            // 39 give 61, which is refused as too old.
            if (distance >= 61)
            {
                return true;
            }

            return (seenBits & (1L << ((int)distance % 64))) != 0;
        }

        internal void Mark(long sequence)
        {
            long num = sequence & SequenceMask;
            long num2 = sequence;
            if (num != num2)
            {
                throw new ArgumentException(ofoxdf.ryfcoj(93191), ofoxdf.ryfcoj(93210));
            }

            if (sequence > highestSequence)
            {
                long advance = sequence - highestSequence;
                if (advance < 61)
                {
                    // Shifting by the advance ages every bit. For example, moving from 10 to 13
                    // shifts the bit for 10 from 0 to 3, then bit 0 marks 13.
                    seenBits = seenBits << ((int)advance % 64);
                    seenBits |= 1L;
                }
                else
                {
                    // A jump of 61 or more leaves no earlier entry inside the window.
                    seenBits = 1L;
                }

                highestSequence = sequence;
                return;
            }

            long distance = highestSequence - sequence;
            if (distance >= 61)
            {
                // Numbers this old are ignored without error.
                return;
            }

            seenBits |= 1L << ((int)distance % 64);
        }

        internal void Reset()
        {
            highestSequence = -1L;
            seenBits = 0L;
        }
    }
}
