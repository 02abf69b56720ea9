/*
 * Keeps a sliding window of sequence numbers around the highest one recorded. A bitmap marks which
 * recent numbers have been seen, so a query can tell a number that is new from one that is
 * repeated or too old.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class seyrra
    {
        private const long ValidSequenceMask = 0xFFFFFFFFFFFFL;
        private const long WindowSize = 0x40L;
        private long latestSequence = -1L;
        /// <summary>
        /// A bit at position diff marks sequence latestSequence minus diff as recorded.
        /// </summary>
        private long bitmap;

        internal bool slslnz(long sequence)
        {
            // Sequences outside the mask, and those at least the window distance behind the latest
            // one, get the same result as a sequence whose bit is already set.
            if ((sequence & seyvvw.vgnykd(43)) != sequence)
            {
                return seyvvw.vgnykc(1) != 0;
            }
            // Any sequence above the latest one gets the other result, since it cannot have been
            // recorded.
            if (sequence > this.latestSequence)
            {
                return seyvvw.vgnykc(0) != 0;
            }
            long diff = this.latestSequence - sequence;
            if (diff >= seyvvw.vgnykc(60))
            {
                return seyvvw.vgnykc(1) != 0;
            }
            return (this.bitmap & ((long)seyvvw.vgnykc(1) << ((int)diff & seyvvw.vgnykc(110)))) != 0L;
        }

        internal void slsloa(long sequence)
        {
            // Recording a sequence outside the mask throws instead of changing the window.
            if ((sequence & seyvvw.vgnykd(43)) != sequence)
            {
                throw new ArgumentException(seyvvz.vgnykm("", 59021), seyvvz.vgnykm("", 57403));
            }
            if (sequence <= this.latestSequence)
            {
                long diff = this.latestSequence - sequence;
                if (diff < seyvvw.vgnykc(60))
                {
                    this.bitmap |= (long)seyvvw.vgnykc(1) << ((int)diff & seyvvw.vgnykc(110));
                }
            }
            else
            {
                long diff = sequence - this.latestSequence;
                // A jump forward at least as large as the window clears every old bit, leaving
                // only the new latest marked.
                if (diff >= seyvvw.vgnykc(60))
                {
                    this.bitmap = seyvvw.vgnykc(1);
                }
                else
                {
                    // Shifting by the gap keeps each earlier bit at its distance from the new
                    // latest sequence before that sequence is marked.
                    this.bitmap = this.bitmap << ((int)diff & seyvvw.vgnykc(110));
                    this.bitmap |= seyvvw.vgnykc(1);
                }
                this.latestSequence = sequence;
            }
        }

        internal void slslob()
        {
            // Setting the latest to -1 puts it below every nonnegative sequence, so the first one
            // recorded counts as newer.
            this.latestSequence = -1L;
            this.bitmap = seyvvw.vgnykc(0);
        }
    }
}
