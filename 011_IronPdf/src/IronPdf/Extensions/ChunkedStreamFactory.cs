/*
 * Hands out one ChunkedOutputStream as the write target through nhrrdq and later copies everything
 * written to it into a destination through nhrrdr.
 */
namespace IronPdf.Extensions
{
    internal sealed class ChunkedStreamFactory : mumdzd

    {
        private readonly ChunkedOutputStream buffer;

        public ChunkedStreamFactory()
        {
            buffer = new ChunkedOutputStream();
        }

        public System.IO.Stream nhrrdq()
        {
            return buffer;
        }

        public void nhrrdr(System.IO.Stream destination)
        {
            buffer.WriteTo(destination);
        }
    }
}
