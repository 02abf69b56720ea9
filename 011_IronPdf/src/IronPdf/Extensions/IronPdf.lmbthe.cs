using System.IO;

namespace IronPdf.Extensions
{
    // A streaming implementation of a stream optimizer, that collects the data in memory blocks
    internal class lmbthe : lmbtha
    {
        private readonly lmbthc buffer;

        public lmbthe() => buffer = new lmbthc();

        public virtual Stream wdvehy() => buffer;

        public virtual void wdvehz(Stream output)
        {
            // Copies without consuming, so the buffered data stays available after this call.
            buffer.avil(output);
        }
    }
}
