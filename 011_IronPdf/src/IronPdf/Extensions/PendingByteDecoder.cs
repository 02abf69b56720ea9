using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Decoder state over a byte buffer that keeps one pending byte.
    /// </summary>
    internal class PendingByteDecoder : lvmxje
    {
        #region Fields

        private byte[] buf;
        private int pos;
        private int nxt;
        private int max;
        private bool pending;
        private byte pendingByte;

        #endregion Fields

        #region Properties

        /// <summary>
        /// This is the number of bytes taken since the range was set; it is zero right after
        /// setting it.
        /// </summary>
        internal override int qcewjp => this.nxt - this.pos;
        internal override bool qcewjq => this.nxt == this.max;

        #endregion Properties

        #region Methods

        // Resets the pending state.
        internal override void xveqoq()
        {
            // No byte is pending after a reset, and the kept byte is cleared with it.
            pending = lvmxrj.dykfqh(0) != 0;
            pendingByte = (byte)lvmxrj.dykfqh(0);
        }

        // Sets the buffer and the range to work on.
        internal override void xveqor(Array array, int offset, int count)
        {
            // The cast throws unless a byte array is given; the range is not checked against its
            // length.
            this.buf = (byte[])array;
            this.pos = offset;
            this.nxt = offset;
            this.max = offset + count;
        }

        #endregion Methods
    }
}
