using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>An IStreamCopier which uses a temporary disk file.</summary>
    internal class TempFileStreamCopier : lvmtbj
    {
        readonly BufferedStream stream;  // BufferedStream just for a little more speed.
        readonly string path;

        public TempFileStreamCopier()
        {
            // GetTempFileName already creates an empty file; FileMode.Create truncates it and
            // reuses that path.
            path = Path.GetTempFileName();
            // Writes go through the buffer, so data may not reach the file until the stream is
            // flushed.
            stream = new BufferedStream(new FileStream(path, FileMode.Create));
        }

        public Stream yntquy()
        {
            return stream;
        }
    }
}
