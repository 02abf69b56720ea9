using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tomjju : tomjjh
    {
        /// <summary>
        ///     The size in bytes of the internal buffer used by <see cref="tomjju" />.
        /// </summary>
        private const int BufferSize = 4096;

        private tomjii target;
        private Stream source;
        private byte[] buffer;
        private bool flushPending;

        /// <summary>
        ///     Initializes a new instance of the <see cref="tomjju" /> class.
        /// </summary>
        /// <param name="target">
        ///     The object that receives the end markers.
        /// </param>
        public tomjju(tomjii target)
        {
            this.target = target;
            buffer = new byte[BufferSize];
        }

        public void qsidfn(Stream stream)
        {
            source = stream;
            // Primes the filter with an empty chunk before rewinding, so reading always starts at
            // position zero.
            uioaie(null, 0);
            source.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Marks that the end markers must be flushed.
        /// </summary>
        public override void uioaif()
        {
            flushPending = true;
        }

        public override bool uioaig()
        {
            // A short read is passed on as is; only a zero-byte read counts as the end of the
            // data.
            int count = source.Read(buffer, 0, BufferSize);
            if (count <= 0)
            {
                if (flushPending)
                {
                    // Only when uioaif was called since the last chunk; the flag is cleared after
                    // every chunk.
                    target.kvketp(tomjik.kvkept);
                }
                target.kvkets(tomjik.uoptca);
                // Source exhausted: the buffer is reused to carry the trailing bytes, after the
                // end markers go to the target.
                buffer[0] = (byte)tomokh.bfpxhg(28);
                buffer[1] = (byte)tomokh.bfpxhg(2259);
                count = tomokh.bfpxhg(6);
            }
            // Always reached, so each call passes exactly one chunk on, and after the source runs
            // out every later call passes the trailing bytes again.
            uioaie(buffer, count);
            flushPending = false;
            return true;
        }
    }
}
