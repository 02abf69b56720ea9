/*
 * Uses one MemoryStream as the write target through nhrrdq. In nhrrdr, MemoryStream.WriteTo copies
 * its whole contents, whatever its Position.
 */
namespace IronPdf.Extensions
{
    internal sealed class MemoryStreamFactory : mumdzd

    {
        private readonly System.IO.MemoryStream memoryStream;

        public MemoryStreamFactory()
        {
            memoryStream = new System.IO.MemoryStream();
        }

        public System.IO.Stream nhrrdq()
        {
            return memoryStream;
        }

        public void nhrrdr(System.IO.Stream destination)
        {
            memoryStream.WriteTo(destination);
        }
    }
}
