/*
 * Records which sequence numbers have been seen, using the highest number recorded,
 * latestConfirmed, and a bitmap in which the bit at distance latestConfirmed minus n marks an
 * older number n.
 */
using static IronPdf.Extensions.tmless;

namespace IronPdf.Extensions
{
    internal sealed class tmkxmi
    {
        private const long SequenceMask = 281474976710655L;
        private const long WindowSize = 64L;
        private long bitmap;
        private long latestConfirmed = -1L;

        /// <summary>
        /// Returns the cilcdv(2) result for a number outside the cilcdw(43) mask, one too far
        /// behind latestConfirmed, or one whose bit is set, and the cilcdv(0) result otherwise.
        /// Numbers above latestConfirmed always get cilcdv(0).
        /// </summary>
        internal bool qxmhwd(long sequenceNumber)
        {
            long masked = sequenceNumber & cilcdw(43);
            if (masked != sequenceNumber)
            {
                return cilcdv(2) != 0;
            }
            if (sequenceNumber <= latestConfirmed)
            {
                long distance = latestConfirmed - sequenceNumber;
                if (distance >= cilcdv(57))
                {
                    return cilcdv(2) != 0;
                }
                if ((bitmap & (long)cilcdv(2) << ((int)distance & cilcdv(110))) != 0L)
                {
                    return cilcdv(2) != 0;
                }
            }
            return cilcdv(0) != 0;
        }

        /// <summary>
        /// A newer number shifts the bitmap by how far it moves ahead, so older bits keep their
        /// distances. For example, going from 10 to 13 moves the bit for 10 to distance 3, where
        /// qxmhwd looks for it.
        /// </summary>
        internal void qxmhwe(long sequenceNumber)
        {
            long masked = sequenceNumber & cilcdw(43);
            if (masked != sequenceNumber)
            {
                throw new System.ArgumentException(tmlesr.cilcds(284339), tmlesr.cilcds(284320));
            }
            if (sequenceNumber > latestConfirmed)
            {
                long advance = sequenceNumber - latestConfirmed;
                if (advance >= cilcdv(57))
                {
                    bitmap = cilcdv(2);
                }
                else
                {
                    bitmap = bitmap << ((int)advance & cilcdv(110));
                    bitmap |= cilcdv(2);
                }
                latestConfirmed = sequenceNumber;
                return;
            }
            // An older number within the window sets its own bit without moving latestConfirmed; a
            // number further back is ignored.
            long distance = latestConfirmed - sequenceNumber;
            if (distance >= cilcdv(57)) { return; }
            bitmap |= (long)cilcdv(2) << ((int)distance & cilcdv(110));
        }

        /// <summary>
        /// Clears all history. With latestConfirmed at -1, any valid number counts as newer next
        /// time.
        /// </summary>
        internal void qxmhwf()
        {
            latestConfirmed = -1L;
            bitmap = cilcdv(0);
        }
    }
}
