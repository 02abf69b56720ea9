/*
 * Holds written data in a MemoryStream and copies all of it to a destination on request.
 */
using System.IO;


#pragma warning disable
namespace IronPdf.Extensions
{
    internal sealed class jbyzja : jbyziv
    {
        private readonly MemoryStream memoryStream;

        public jbyzja()
        {
            memoryStream = new System.IO.MemoryStream();
    }

    public Stream pdsqrz()
        {
            return memoryStream;
        }

    public void pdsqsa(Stream destination)
        {
            // WriteTo copies the whole buffer regardless of the stream's current Position.
            memoryStream.WriteTo(destination);
        }
    }
}
