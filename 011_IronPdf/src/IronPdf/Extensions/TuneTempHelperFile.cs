/*
 * Backs a helper stream with a temporary file on disk, written through a buffer.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class TuneTempHelperFile : TuneHelperStreamOperator
    {
        private readonly BufferedStream stream;
        private readonly string path;

        public TuneTempHelperFile()
        {
            path = Path.GetTempFileName();
            // FileMode.Create reopens the empty file GetTempFileName made, truncating it.
            stream = new BufferedStream(new FileStream(path, FileMode.Create));
        }

        public Stream GetStream() {
            return stream;
        }
    }
}
