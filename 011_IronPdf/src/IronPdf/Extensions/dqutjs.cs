/*
 * Keeps data in a MemoryStream, and udhuio copies its whole contents to output with
 * MemoryStream.WriteTo, whatever the stream's Position.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class dqutjs : dqutjn
    {
        private readonly MemoryStream memory;

        public dqutjs()
        {
            memory = new MemoryStream();
        }

        public Stream udhuin() => memory;


        public void udhuio(Stream output) => memory.WriteTo(output);
    }
}
