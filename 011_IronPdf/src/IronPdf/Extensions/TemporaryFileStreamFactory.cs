/*
 * Buffers writes into a new temporary file, which nhrrdq exposes. nhrrdr then closes that stream,
 * copies the file into the destination in fixed-size reads and deletes the file. Writes must
 * therefore be finished before nhrrdr runs.
 */
namespace IronPdf.Extensions
{
    internal sealed class TemporaryFileStreamFactory : mumdzd

    {
        private readonly System.IO.BufferedStream stream;
        private readonly string tempFilePath;

        public TemporaryFileStreamFactory()
        {
            tempFilePath = System.IO.Path.GetTempFileName();
            stream = new System.IO.BufferedStream(
                new System.IO.FileStream(tempFilePath, System.IO.FileMode.Create));
        }

        public System.IO.Stream nhrrdq()
        {
            return stream;
        }

        public void nhrrdr(System.IO.Stream destination)
        {
            int read;
            // Disposing flushes the BufferedStream and closes the file so it can be reopened for
            // reading. After this, the stream from nhrrdq can no longer be written.
            stream.Dispose();

            var input = new System.IO.BufferedStream(new System.IO.FileStream(tempFilePath, System.IO.FileMode.Open));
            var copyBuffer = new byte[mumfwq.eyypbk(1343)];
            while ((read = input.Read(copyBuffer, 0, copyBuffer.Length)) > 0) destination.Write(copyBuffer, 0, read);

            input.Dispose();
            // Once the file is deleted, a second call cannot reopen it, because FileMode.Open
            // throws on a missing file.
            System.IO.File.Delete(tempFilePath);
        }
    }
}
