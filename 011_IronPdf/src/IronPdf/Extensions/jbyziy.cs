/*
 * Keeps written data in a temporary file. pdsqrz hands out a buffered stream over a new temp file,
 * and pdsqsa closes that stream, copies the file's contents to a destination and deletes the file.
 */
using System.IO;

#pragma warning disable
namespace IronPdf.Extensions
{
    internal sealed class jbyziy : jbyziv
    {
        private readonly System.IO.BufferedStream bufferedStream;
        private readonly string tempFilePath;
        public jbyziy() {
            tempFilePath = System.IO.Path.GetTempFileName();
            bufferedStream = new System.IO.BufferedStream(new System.IO.FileStream(tempFilePath, System.IO.FileMode.Create));
            }

        public Stream pdsqrz()
        {
            return bufferedStream;
        }

        public void pdsqsa(Stream destination) {
            // Disposing flushes the buffered bytes and releases the file for reopening; it also
            // means pdsqsa can run only once, because the file is deleted afterwards.
            bufferedStream.Dispose();
            int read;
            System.IO.BufferedStream input = new System.IO.BufferedStream(new System.IO.FileStream(tempFilePath, System.IO.FileMode.Open));
            byte[] buffer = new byte[jbzaiw.upnwfu(314)];
            while ((read = input.Read(buffer, jbzaiw.upnwfu(0), buffer.Length)) > jbzaiw.upnwfu(0))
                destination.Write(buffer, jbzaiw.upnwfu(0), read);
            input.Dispose();
            System.IO.File.Delete(tempFilePath);
        }
    }
}
