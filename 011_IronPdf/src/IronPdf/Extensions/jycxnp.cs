using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Tracks which recent sequence numbers have been seen, as a bit mask
    /// sliding along behind the highest sequence number recorded.
    /// </summary>
    internal class jycxnp
    {
        /// <summary>
        /// The highest sequence number recorded so far
        /// </summary>
        private long highestSequence = -1L;

        /// <summary>
        /// Constant value of 64
        /// </summary>
        private const long WindowBits = 64L;

        /// <summary>
        /// Maximum 48 bits int size
        /// </summary>
        private const long MaxSequence = 281474976710655L;

        /// <summary>
        /// The bits of the sequence numbers seen behind the highest one
        /// </summary>
        private long seenMask;

        /// <summary>
        /// Checks the given sequence number against the recorded window
        /// </summary>
        /// <param name="sequence">The sequence number to check</param>
        /// <returns></returns>
        internal bool lcumpm(long sequence)
        {
            // Numbers outside the allowed bit range are reported as seen, so they are treated like
            // duplicates.
            if ((sequence & jydelg.ayee(28)) != sequence)
                return jydelg.pobmof(1) != 0;
            // A number above the highest recorded one has never been seen.
            if (sequence > highestSequence)
                return jydelg.pobmof(0) != 0;

            var distance = highestSequence - sequence;
            // Numbers too far behind the highest fall outside the window and are reported as seen.
            if (distance >= jydelg.pobmof(61))
                return jydelg.pobmof(1) != 0;

            // Bit k of the mask stands for the number k places below the highest recorded one.
            return (seenMask & (long) jydelg.pobmof(1) << ((int) distance & jydelg.pobmof(113))) != 0L;
        }

        /// <summary>
        /// Records the sequence number, moving the window forward if it is the highest yet
        /// </summary>
        /// <param name="sequence">The sequence number to record</param>
        internal void auqi(long sequence)
        {
            // Recording a number outside the allowed range is an error, while checking one just
            // returns true.
            if ((sequence & jydelg.ayee(28)) != sequence)
                throw new ArgumentException(jydelf.pobmof(90813), jydelf.pobmof(90800));

            if (sequence > highestSequence)
            {
                // Moving forward shifts older bits up by the gap and sets bit zero for the new
                // highest number. A gap at or beyond the window width clears all earlier bits.
                var shift = sequence - highestSequence;
                if (shift < jydelg.pobmof(61))
                {
                    seenMask = seenMask << ((int) shift & jydelg.pobmof(113));
                    seenMask |= jydelg.pobmof(1);
                }
                else
                {
                    seenMask = jydelg.pobmof(1);
                }

                highestSequence = sequence;
                return;
            }

            // Older numbers inside the window only set their bit. Numbers beyond it are ignored.
            var distance = highestSequence - sequence;
            if (distance >= jydelg.pobmof(61))
                return;

            seenMask |= (long) jydelg.pobmof(1) << ((int) distance & jydelg.pobmof(113));
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        internal void lcumpm()
        {
            // After clearing, highestSequence is -1, so any valid number is both unseen and the
            // new highest.
            highestSequence = -1L;
            seenMask = jydelg.pobmof(0);
        }
    }
}
