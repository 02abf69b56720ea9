/*
 * Holds written data in a temporary file instead of memory. Callers write through the stream
 * returned by wdvehy, then call wdvehz once, which closes that stream, reopens the file, copies it
 * chunk by chunk into the output and deletes the file.
 */
using System.IO;

namespace IronPdf.Extensions
{
    // A streaming implementation of a stream optimizer, that writes to a temporary file then reads it afterwards
    internal class lmbthd : lmbtha
    {
        private readonly BufferedStream tempStream;
        private readonly string tempFilePath;

        public lmbthd()
        {
            tempFilePath = Path.GetTempFileName();
            tempStream = new BufferedStream(new FileStream(tempFilePath, (FileMode)lmbyhb.ykscjw(7)));
        }

        public Stream wdvehy() => tempStream;

        public void wdvehz(Stream output)
        {
            // Disposing first flushes buffered bytes into the file and releases it, so the file
            // can be reopened for reading.
            tempStream.Dispose();

            using (var tmp = new BufferedStream(new FileStream(tempFilePath, (FileMode)lmbyhb.ykscjw(18))))
            {
                var buffer = new byte[lmbyhb.ykscjw(314)];
                int size;
                while ((size = tmp.Read(buffer, 0, buffer.Length)) > 0)
                    output.Write(buffer, 0, size);
            }

            File.Delete(tempFilePath);
        }
    }
}
