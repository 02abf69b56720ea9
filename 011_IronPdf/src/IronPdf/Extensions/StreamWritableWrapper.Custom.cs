/*
 * Stages written bytes in a temporary file, then copies them to another stream. xjfsyz returns a
 * buffered stream over a newly created temp file. xjfsza disposes that stream, so every write must
 * happen before it is called.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class TempFileStreamWritableWrapper : ggafdc
    {
        private readonly BufferedStream bufferedStream;
        private readonly string tempFileName;

        public TempFileStreamWritableWrapper()
        {
            this.tempFileName = System.IO.Path.GetTempFileName();

            this.bufferedStream = new BufferedStream(new FileStream(this.tempFileName, FileMode.Create));
        }

        public Stream xjfsyz() => this.bufferedStream;

        public void xjfsza(Stream output)
        {
            // Disposing flushes the buffered bytes into the file and releases it, so the file can
            // be reopened for reading and then deleted.
            this.bufferedStream.Dispose();

            int bytesRead;
            var copyBuffer = new byte[4096];
            var bufferReader = new BufferedStream(new FileStream(this.tempFileName, FileMode.Open));

            while ((bytesRead = bufferReader.Read(copyBuffer, 0,
                copyBuffer.Length)) > 0)
                output.Write(copyBuffer, 0, bytesRead);

            bufferReader.Dispose();

            System.IO.File.Delete(this.tempFileName);
        }
    }
}
