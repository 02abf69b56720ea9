/*
 * Keeps track of which sequence numbers have been seen, using a 64-bit bitmap where bit k marks
 * the value k below the highest one. ShouldDiscard only checks and MarkReceived only records, so
 * callers check first and mark afterwards.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ReplayWindow
    {
        const long RESTORE_RANGE = 281474976710655L;
        const long bit = 64L;
        long latestSequence = -1L;
        long bitmap = 0L;
        internal bool ShouldDiscard(long a)
        {
            if ((a & RESTORE_RANGE) != a)
            {
                return true;
            }
            if (a <= latestSequence)
            {
                long diff = latestSequence - a;
                // Values 64 or more below the latest fall outside the bitmap and are rejected as
                // too old.
                if (diff >= bit)
                {
                    return true;
                }
                if ((bitmap & (1L << (int)(diff & 63L))) != 0L)
                {
                    return true;
                }
            }
            return false;
        }
        internal void MarkReceived(long a)
        {
            if ((a & RESTORE_RANGE) != a)
            {
                throw new ArgumentException();
            }
            if (a <= latestSequence)
            {
                long diff = latestSequence - a;
                if (diff < bit)
                {
                    bitmap |= 1L << (int)(diff & 63L);
                }
                return;
            }
            long advance = a - latestSequence;
            if (advance >= bit)
            {
                bitmap = 1L;
            }
            else
            {
                // Shifting ages the old marks. For example, going from latest 10 to 12 moves 10's
                // mark from bit 0 to bit 2.
                bitmap = bitmap << (int)(advance & 63L);
                bitmap |= 1L;
            }
            latestSequence = a;
        }
        internal void Reset()
        {
            latestSequence = -1L;
            bitmap = 0L;
        }
    }
}
