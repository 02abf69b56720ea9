/*
 * Implements oqlfwn by buffering writes into a new temporary file, which finish copies to the
 * target stream and then deletes.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class TempFileOutputBuffer : oqlfwn
    {
        private readonly BufferedStream tmp;
        private readonly string name;

        public TempFileOutputBuffer()
        {
            name = Path.GetTempFileName();
            tmp = new BufferedStream(new FileStream(name, FileMode.Create));
        }

        public Stream asStream()
        {
            return tmp;
        }

        public void finish(Stream str)
        {
            // Disposing flushes the BufferedStream into the file before it is reopened for
            // reading; afterwards the stream returned by asStream can no longer be used.
            tmp.Dispose();
            int r;
            byte[] buf = new byte[314];
            BufferedStream bs = new System.IO.BufferedStream(new System.IO.FileStream(name, System.IO.FileMode.Open));
            while ((r = bs.Read(buf, 0, buf.Length)) > 0)
                str.Write(buf, 0, r);
            bs.Dispose();
            File.Delete(name);
        }
    }
}
