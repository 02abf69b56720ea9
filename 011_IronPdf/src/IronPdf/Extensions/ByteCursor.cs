/*
 * Keeps a read offset into a byte array plus a count of bytes left, and moves both together.
 * Advance shifts them in step, while SaveState and RestoreState copy them out and back so a caller
 * can rewind.
 */
namespace IronPdf.Extensions
{
    internal sealed class ByteCursor
    {
        private byte[] buffer;
        /// <summary>
        /// Both counters start at zero. Advance and the state methods change only these, never
        /// Buffer.
        /// </summary>
        private int remaining = 0,
            position = 0;

        internal byte[] Buffer
        {
            get
            {
                return this.buffer;
            }

            set
            {
                this.buffer = value;
            }
        }

        internal int Remaining
        {
            get
            {
                return this.remaining;
            }

            set
            {
                this.remaining = value;
            }
        }

        internal int Position
        {
            get
            {
                return this.position;
            }

            set
            {
                this.position = value;
            }
        }

        /// <summary>
        /// A value-type snapshot with readonly fields, so a saved state cannot change after
        /// capture.
        /// </summary>
        internal struct CursorState
        {
            internal readonly int Remaining,
                Position;

            internal CursorState(int remaining, int position)
            {
                this.Remaining = remaining;
                this.Position = position;
            }
        }

        /// <summary>
        /// Example: with Position 4 and Remaining 10, Advance(3) gives 7 and 7, and their sum stays
        /// fixed.
        /// </summary>
        internal void Advance(int count)
        {
            this.Position += count;
            this.Remaining -= count;
        }

        internal CursorState SaveState()
        {
            return new CursorState(this.Remaining, this.Position);
        }

        /// <summary>
        /// Only the counters come back. If Buffer was replaced after saving, the restored offsets
        /// apply to the new array.
        /// </summary>
        internal void RestoreState(CursorState state)
        {
            this.Remaining = state.Remaining;
            this.Position = state.Position;
        }
    }
}
