/*
 * Subclass of rtlwrk that keeps its owner and, at construction, allocates a byte buffer whose size
 * comes from rtmaky.gyximn.
 */
using System.IO;

namespace IronPdf.Extensions
{
    class rtlwrw : rtlwrk
    {
        const int DefaultBufferSize = 4096;
        private rtlwqo owner;
        private Stream stream;
        private byte[] buffer;
        private bool finishPending;

        public rtlwrw(rtlwqo owner)
        {
            this.owner = owner;
            buffer = new byte[rtmaky.gyximn(176)];
        }

        public override void xrlsmn()
        {
            // The flag becomes true exactly when gyximn(2) returns nonzero.
            finishPending = rtmaky.gyximn(2) != 0;
        }
    }
}
