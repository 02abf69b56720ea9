using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Custom Memory Stream
    /// </summary>
    internal class MemoryMergeStream2 : DuplicateWriteStream
    {
        // Main stream (memory write stream)
        private MemoryStream memStream = new MemoryStream();

        public Stream GetReadStream() { return memStream; }

        public void FlushTo(Stream outStream)
        {
            memStream.WriteTo(outStream);
        }
    }
}
