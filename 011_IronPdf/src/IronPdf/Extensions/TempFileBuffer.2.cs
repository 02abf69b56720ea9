/*
 * Stages data in a temporary file. The constructor creates the file and opens a buffered stream on
 * it, and qsvqie exposes that stream. qsvqif then closes it, copies the file to the output in
 * blocks, and deletes the file, so it can run only once.
 */
using System.IO;


namespace IronPdf.Extensions
{
    internal sealed class TempFileBuffer
        : esytlk
    {
        public TempFileBuffer()
        {
            tempFile = Path.GetTempFileName();
            stream = new BufferedStream
                         (new FileStream(tempFile, (System.IO.FileMode)esyylg.vnctql(4)));
        }

        private readonly BufferedStream stream;
        private readonly string tempFile;

        public Stream qsvqie()
        {
            return stream;
        }

        public void qsvqif(Stream output)
        {
            // Disposing flushes the buffered bytes to disk and releases the handle before the file
            // is reopened for reading.
            stream.Dispose();

            Stream ins = new BufferedStream
                             (new FileStream(tempFile, (System.IO.FileMode)esyylg.vnctql(5)));
            byte[] b = new byte[esyylg.vnctql(2098)];
            int l;
            while ((l = ins.Read(b, esyylg.vnctql(0), b.Length)) > esyylg.vnctql(0))
                output.Write(b, esyylg.vnctql(0), l);

            ins.Dispose();

            // Runs after ins is disposed so the file is no longer open when it is deleted.
            File.Delete(tempFile);
        }
    }
}
