/*
 * Tracks which record sequence numbers have been seen, using the highest number recorded so far
 * and a bit mask for a window below it. ytorqt(long) checks a number, xsj records one, and the
 * parameterless ytorqt clears the state.
 */
namespace IronPdf.Extensions
{
    internal class pwwbwx
    {
        private const long ValidSequenceMask = 281474976710655L;
        private const long WindowSize = 64L;

        /// <summary>
        /// -1 means nothing has been recorded yet, so any valid number counts as newer.
        /// </summary>
        private long latestSequence = -1L;
        private long bitmap;

        internal bool ytorqt(long sequence)
        {
            // Numbers with bits outside the pwweyq.zlr(28) mask get the same result as seen ones.
            if ((sequence & pwweyq.zlr(28)) != sequence)
            {
                return pwweyq.fcnweh(1) != 0;
            }

            if (sequence <= latestSequence)
            {
                // For example, with latest 10 and sequence 7 the distance is 3, so the mask bit at
                // position 3 decides.
                var distance = latestSequence - sequence;
                if (distance >= pwweyq.fcnweh(64))
                {
                    return pwweyq.fcnweh(1) != 0;
                }

                if ((bitmap & ((long) pwweyq.fcnweh(1) << (int) distance)) != 0L)
                {
                    return pwweyq.fcnweh(1) != 0;
                }
            }

            return pwweyq.fcnweh(0) != 0;
        }

        internal void xsj(long sequence)
        {
            if ((sequence & pwweyq.zlr(28)) != sequence)
            {
                // Recording a number outside the mask throws ArgumentException instead of being
                // ignored.
                throw new System.ArgumentException(pwweyr.bddbwd("", 58884),
                    pwweyr.bddbwd("", 60079));
            }

            if (sequence <= latestSequence)
            {
                var distance = latestSequence - sequence;
                if (distance >= pwweyq.fcnweh(64))
                {
                    return;
                }

                bitmap |= (long) pwweyq.fcnweh(1) << (int) distance;
            }
            else
            {
                // For example, with latest 10 and new 13, the mask shifts left by 3, so older
                // marks keep their distance from the new latest, and then the new record is
                // marked.
                var distance = sequence - latestSequence;
                if (distance >= pwweyq.fcnweh(64))
                {
                    // A jump past the window drops all old marks.
                    bitmap = pwweyq.fcnweh(1);
                }
                else
                {
                    bitmap = bitmap << (int) distance;
                    bitmap |= pwweyq.fcnweh(1);
                }

                latestSequence = sequence;
            }
        }

        internal void ytorqt()
        {
            latestSequence = -1L;
            bitmap = pwweyq.fcnweh(0);
        }
    }
}
