/*
 * Backs a helper stream with an in-memory MemoryStream that WriteTo copies out.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class TuneTempHelperMemory : TuneHelperStreamOperator
    {
        private readonly MemoryStream stream;

        public TuneTempHelperMemory()
        {
            stream = new MemoryStream();
        }
        
        public Stream GetStream()
        {
            return stream;
        }
        public void WriteTo(Stream output)
        {
            // MemoryStream.WriteTo copies the whole buffer, whatever the current Position is.
            stream.WriteTo(output);
        }
    }
}
