/*
 * Buffers data in a new temporary file. FlushTo closes that file, copies its bytes to the given
 * stream in 10 KB chunks, then deletes it, so FlushTo must be the last call.
 */
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Temporary file stream
    /// </summary>
    internal class TempFileStream : DuplicateWriteStream
    {
        // Main stream (file write stream)
        private BufferedStream fileStream = null;
        private string tempFileName = null;

        public TempFileStream()
        {
            tempFileName = Path.GetTempFileName();
            fileStream = new BufferedStream(new FileStream(tempFileName, FileMode.Create));
        }

        /// <summary>
        /// Read stream
        /// </summary>
        public Stream GetReadStream() { return fileStream; }

        public void FlushTo(Stream outStream)
        {
            // Closing flushes the buffered bytes to disk and frees the file so it can be reopened
            // for reading.
            fileStream.Close();

            byte[] buff = new byte[1024 * 10];
            int read = 0;

            BufferedStream fr = new BufferedStream(new FileStream(tempFileName, FileMode.Open));

            while ((read = fr.Read(buff, 0, buff.Length)) > 0)
            {
                outStream.Write(buff, 0, read);
            }
            fr.Close();

            File.Delete(tempFileName);
        }
    }
}
