/*
 * Keeps an owner, a buffer sized at construction, and a finished flag that xekfgi sets.
 */
namespace IronPdf.Extensions
{
    internal sealed class StreamChunkReader : ctcnuw
    {
        private const int BufferSize = 4096;

        private System.IO.Stream stream;

        private byte[] buffer;

        private bool finished;

        public StreamChunkReader(ctcntx owner)
        {
            vcvgls = owner;
            buffer = new byte[ctcrst.rxbajm(176)];
        }

        public override void xekfgi()
        {
            // finished becomes true only when the looked-up value is nonzero.
            finished = ctcrst.rxbajm(1) != 0;
        }
    }
}
