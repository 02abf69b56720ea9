/*
 * Tracks which sequence numbers have been authenticated, using a latest sequence number plus a
 * bitmap in which bit diff marks the number diff below it. ShouldDiscard rejects numbers that fail
 * the mask check, fall outside the window or are already marked. ReportAuthenticated marks numbers
 * and slides the window forward when a newer one arrives.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ReplayWindow
    {
        private const long ValidSeqMask = 281474976710655L;
        private const long WindowSize = 64L;

        private long bitmap;

        internal bool ShouldDiscard(long seq)
        {
            if ((seq & curcik.emplcw(43)) != seq)
            {
                return curcik.emplcv(1) != 0;
            }

            // Anything newer than the latest confirmed number is accepted without looking at the
            // bitmap.
            if (seq > latestConfirmedSeq)
            {
                return curcik.emplcv(0) != 0;
            }

            long diff = latestConfirmedSeq - seq;
            if (diff >= curcik.emplcv(44))
            {
                return curcik.emplcv(1) != 0;
            }

            if ((bitmap & (long)curcik.emplcv(1) << ((int)diff & curcik.emplcv(114))) != 0L)
            {
                return curcik.emplcv(1) != 0;
            }

            return curcik.emplcv(0) != 0;
        }

        internal void ReportAuthenticated(long seq)
        {
            if ((seq & curcik.emplcw(43)) != seq)
            {
                throw new ArgumentException("Bit position was > 63.", "bitPosHigh");
            }

            if (seq <= latestConfirmedSeq)
            {
                long diff = latestConfirmedSeq - seq;
                if (diff < curcik.emplcv(44))
                {
                    bitmap |= (long)curcik.emplcv(1) << ((int)diff & curcik.emplcv(114));
                }
            }
            else
            {
                long diff = seq - latestConfirmedSeq;
                if (diff >= curcik.emplcv(44))
                {
                    bitmap = curcik.emplcv(1);
                }
                else
                {
                    // Moving forward shifts older marks up by the gap and sets the low bit for the
                    // new latest number; a gap at or past the window width drops all old marks.
                    bitmap = bitmap << ((int)diff & curcik.emplcv(114));
                    bitmap |= curcik.emplcv(1);
                }

                latestConfirmedSeq = seq;
            }
        }

        internal void Reset()
        {
            latestConfirmedSeq = -1L;
            bitmap = curcik.emplcv(0);
        }

        /// <summary>
        /// Starts at -1, so any non-negative number that passes the mask check counts as newer;
        /// Reset returns here.
        /// </summary>
        private long latestConfirmedSeq = -1L;
    }
}
