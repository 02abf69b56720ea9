/*
 * Tracks a read window over a byte array supplied by the caller. wgkvrl attaches the array and its
 * bounds, emfxqo reports how far the cursor has moved from the window start, emfxqp reports
 * whether the cursor has reached the end, and wgkvrk resets the pending-byte flag and value.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydeau : jydecd
    {
        private byte[] buffer;
        private int startOffset;
        private int position;
        private int endOffset;
        private bool hasPendingByte;
        private byte pendingByte;
        internal override int emfxqo => position - startOffset;

        internal override bool emfxqp => position == endOffset;

        internal override void wgkvrk()
        {
            hasPendingByte = jydelg.pobmof(0) != jydelg.pobmof(0);
            pendingByte = (byte)jydelg.pobmof(0);
        }

        /// <summary>
        /// The cast throws InvalidCastException unless data is a byte[]. With offset 10 and count 5
        /// the window is [10, 15), and emfxqo starts at 0.
        /// </summary>
        internal override void wgkvrl(Array data, int offset, int count)
        {
            this.buffer = (byte[])data;
            this.startOffset = offset;
            this.position = offset;
            this.endOffset = offset + count;
        }
    }
}
