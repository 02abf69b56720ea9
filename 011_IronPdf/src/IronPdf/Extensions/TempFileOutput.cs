/*
 * Spools output to a temporary file. The constructor creates the file with Path.GetTempFileName
 * and opens a buffered stream on it, which ytxtrp hands out for writing. ytxtrq ends the writing:
 * it disposes that stream, reopens the file, copies it in chunks to target and deletes it.
 */
using System.IO;

namespace IronPdf.Extensions
{
    // The output is first written to a temporary file and then copied to the target stream.
    internal sealed class TempFileOutput : tommmu
    {
        private readonly BufferedStream fileStream;

        private readonly string tempFilePath;

        public TempFileOutput()
        {
            tempFilePath = Path.GetTempFileName();
            fileStream = new BufferedStream(new FileStream(tempFilePath, (FileMode)tomokh.bfpxhg(6)));
        }

        public Stream ytxtrp()
        {
            return fileStream;
        }

        public void ytxtrq(Stream target)
        {
            // Disposing flushes the buffered bytes to the file and releases its handle, so the
            // reopened stream sees all the data.
            fileStream.Dispose();

            BufferedStream bufferedStream = new BufferedStream(new FileStream(tempFilePath, (FileMode)tomokh.bfpxhg(7)));
            byte[] array = new byte[tomokh.bfpxhg(1342)];
            int count;
            // Only count bytes of each read are written, since a read may fill just part of array.
            while ((count = bufferedStream.Read(array, tomokh.bfpxhg(0), array.Length)) > tomokh.bfpxhg(0))
            {
                target.Write(array, tomokh.bfpxhg(0), count);
            }

            bufferedStream.Dispose();
            File.Delete(tempFilePath);
        }
    }
}
