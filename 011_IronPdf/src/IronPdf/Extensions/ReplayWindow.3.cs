/*
 * Tracks which record sequence numbers have already been accepted, using the highest confirmed
 * number plus a bitmap of recent ones. Bit k of bitmap stands for the number k below
 * latestConfirmedSeq. ShouldDiscard reads the window and ReportAuthenticated updates it. Reset
 * empties it.
 */
namespace IronPdf.Extensions
{
internal class ReplayWindow
{
    private const long ValidSeqMask = 0x0000FFFFFFFFFFFFL;
    private const long WindowSize = 64L;
    private long latestConfirmedSeq = -1L;
    private long bitmap;

    internal bool ShouldDiscard(long seq)
    {
        // Numbers with bits outside the ggakdd.ayep(28) mask are answered before the window is
        // consulted.
        if ((seq & ggakdd.ayep(28)) != seq)
            return ggakdd.aibjvo(1) != 0;

        // Numbers above the latest confirmed one are answered without looking at the bitmap.
        if (seq > latestConfirmedSeq)
            return ggakdd.aibjvo(0) != 0;

        long diff = latestConfirmedSeq - seq;
        if (diff >= ggakdd.aibjvo(61))
            return ggakdd.aibjvo(1) != 0;

        if ((bitmap & ((long)ggakdd.aibjvo(1) << ((int)diff & ggakdd.aibjvo(113)))) != 0L)
            return ggakdd.aibjvo(1) != 0;

        return ggakdd.aibjvo(0) != 0;
    }

    internal void ReportAuthenticated(long seq)
    {
        if ((seq & ggakdd.ayep(28)) != seq)
            throw new System.ArgumentException(ggakdc.aibjvo(126599), ggakdc.aibjvo(126618));

        if (seq > latestConfirmedSeq)
        {
            // Moving the latest forward shifts every recorded bit up by the distance, so each
            // stays at its distance from the new latest. The new latest's bit 0 is then set.
            long diff = seq - latestConfirmedSeq;
            if (diff >= ggakdd.aibjvo(61))
            {
                // A jump at least as wide as the window leaves no old bit inside it, so the bitmap
                // restarts with only the new number recorded.
                bitmap = ggakdd.aibjvo(1);
            }
            else
            {
                bitmap = bitmap << ((int)diff & ggakdd.aibjvo(113));
                bitmap |= ggakdd.aibjvo(1);
            }

            latestConfirmedSeq = seq;
        }
        else
        {
            // An older number inside the window only sets its bit, and the latest stays the same.
            long diff = latestConfirmedSeq - seq;
            if (diff < ggakdd.aibjvo(61))
                bitmap |= (long)ggakdd.aibjvo(1) << ((int)diff & ggakdd.aibjvo(113));
        }
    }

    internal void Reset()
    {
        // -1 lets any sequence number of zero or above count as newer than the latest.
        latestConfirmedSeq = -1L;
        bitmap = ggakdd.aibjvo(0);
    }
}
}
