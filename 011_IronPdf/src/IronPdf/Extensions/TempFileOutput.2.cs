using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Manages a temporary file
    /// </summary>
    internal class TempFileOutput : ofosnh
    {
        /// <summary>
        /// Stream identifying the temporary file.
        /// </summary>
        private readonly System.IO.BufferedStream stream;

        /// <summary>
        /// Path of the file. Should be in the system's temp folder.
        /// </summary>
        private readonly string filePath;

        /// <summary>
        /// Setup the file stream
        /// </summary>
        public TempFileOutput()
        {
            // GetTempFileName creates an empty file and returns its path; the file stream then
            // opens that same file.
            filePath = Path.GetTempFileName();
            // Writes go through a BufferedStream, so bytes may stay in memory until it is flushed
            // or disposed.
            stream = new System.IO.BufferedStream(new System.IO.FileStream(filePath, (System.IO.FileMode)ofoxdg.ryfcoj(7)));
        }

        /// <summary>
        /// Create a Stream for writing. Given a Stream, tell it to copy its data to this Stream.
        /// </summary>
        public Stream tvhodw() => stream;
    }//class
}//namespace
